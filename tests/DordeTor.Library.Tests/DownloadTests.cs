using System;
using System.IO;
using System.Threading.Tasks;
using DordeTor.Library.Network;
using DordeTor.Library.Resources;

namespace DordeTor.Library.Tests
{
    /// <summary>A resource deployed through the download manager, as the project sync deploys its files.</summary>
    public class DownloadTests
    {
        [Fact]
        public void ResourceWithoutUrlEndsItsDeploy()
        {
            var manager = new DownloadManager(new NetworkDownloader(null, null));
            // The null URL is the case under test. The target is a fresh temp path, so nothing
            // exists there.
            var resource = new Resource(ResourceType.Attachment, "project-1", "doc-1", null,
                Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), manager);

            var deploy = resource.Deploy();
            Task.WaitAll(manager.TryDownload());

            // A resource with no URL still completes its deploy and leaves the manager. The
            // 10-second wait keeps a hang from blocking the run.
            Assert.True(deploy.Wait(TimeSpan.FromSeconds(10)));
            Assert.False(manager.ContainsResource(resource));
        }
    }
}
