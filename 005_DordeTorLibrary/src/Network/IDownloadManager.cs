/*
 * Manages resource downloads. Add returns a task yielding the resource's DownloadStatus, and
 * Reprioritize takes a new priority and an insert position that defaults to Front. The clear and
 * cancel calls act on everything or on one project. Events report, per resource, that it is
 * downloading, that it has downloaded and how far it has progressed.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;

namespace DordeTor.Library.Network {
    public interface IDownloadManager {
        void Start();

        void Reprioritize(DownloadPriority priority, Resource resource,
            PriorityInsertPosition location = PriorityInsertPosition.Front);

        Task<DownloadStatus> Add(Resource resource);
        void Clear();
        void CancelAll();
        void CancelAllForProject(string projectUid);
        void BugsnagFailedPugs();
        bool ContainsResource(Resource resource);
        event Action<Resource> ResourceDownloading;
        event Action<Resource> ResourceDownloaded;
        event Action<Resource, double> ResourceMadeProgress;
    }
}
