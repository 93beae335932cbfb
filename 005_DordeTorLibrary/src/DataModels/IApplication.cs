/*
 * Application-wide contract, a ReactiveUI IReactiveObject, that exposes the session's managers and
 * services, the project list and the current project. It also declares methods for login, logout,
 * loading, closing, deleting and removing projects, and for the window lifecycle. Because it
 * extends IReactiveObject, implementers raise property change notifications through ReactiveUI.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using ReactiveUI;
using DordeTor.Foundation;
using DordeTor.Library;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Library.Network;
using DordeTor.Library.Sync;
using DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful;
using DordeTor.Library.ViewModels;
using DordeTor.Library.Feature.Frameworks.ApplicationUpdate;
using System.Collections.ObjectModel;

namespace DordeTor.Library.DataModels
{
    public interface IApplication : IReactiveObject
    {
        void CloseCurrentProject();

        /// <summary>
        /// DeleteProject and RemoveProject share one signature, each returning a Task and taking a
        /// ProjectSummary with a preventSyncCancel flag.
        /// </summary>
        Task DeleteProject(ProjectSummary project, bool preventSyncCancel);

        Task RemoveProject(ProjectSummary project, bool preventSyncCancel);

        /// <summary>
        /// Returns a tuple that pairs isFirstLogin with an Exception slot; isNewUser defaults to
        /// false.
        /// </summary>
        Task<(bool isFirstLogin, Exception exception)> ProcessLoginAsync(string email, bool isNewUser = false);

        void Shutdown();

        /// <summary>
        /// Logout has two overloads, one taking isReauth and one taking no arguments.
        /// </summary>
        Task Logout(bool isReauth);
        Task Logout();

        DataModel DataModel { get; }
        IPushOperationDriver OperationDriver { get; }
        DordeTor.Library.Sync.IProjectListSyncManager ProjectListSyncManager { get; }
        SyncStateModel SyncStateModel { get; }
        ProjectViewModel ProjectViewModel { get; }
        IApplicationUpdateService UpdateService { get; }

        /// <summary>
        /// CurrentProject, LastToolbarColor and IsNewSignUp are the only settable properties; all
        /// the others are read-only.
        /// </summary>
        Project CurrentProject { get; set; }
        SyncManager SyncManager { get; }
        SyncDownloadManager SyncDownloadManager { get; }

        IDownloadManager DownloadManager { get; }

        ObservableCollection<ProjectSummary> Projects { get; }

        /// <summary>
        /// Registers an Action&lt;Project&gt;; keep the returned IDisposable, because it is the
        /// only handle the interface gives for ending the registration.
        /// </summary>
        IDisposable ListenForProjectClose(Action<Project> listener);

        Events.DordeTorEvents Events { get; }
        ContentfulManager ContentfulManager { get; }
        IGalbeVan GalbeVan { get; }
        INetworkStatus NetworkStatus { get; }

        Color LastToolbarColor { get; set; }

        event EventHandler AppClosing;

        bool IsLoggingOut { get; }

        void CancelSync();

        /// <summary>
        /// userSkippedUpdate carries the user's choice to open a project without updating first.
        /// A project not yet on the device is returned once its download has ended.
        /// </summary>
        Task<Project> LoadProject(ProjectSummary summary, bool userSkippedUpdate);

        /// <summary>
        /// WindowOpened returns a Task while WindowClosing returns void, so only window opening can
        /// be awaited.
        /// </summary>
        Task WindowOpened(object window);

        void WindowClosing(object window);

        bool WindowClosingWillEndApplication(object windowObject);

        bool IsNewSignUp { get; set; }
    }
}
