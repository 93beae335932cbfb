/*
 * Describes the update workflow: initializing, checking for updates or deprecation, downloading
 * and installing, and installing now or at shutdown. Flags report whether an update is available
 * or downloaded and whether installs are silent.
 */
using System.Threading.Tasks;

namespace DordeTor.Library.Feature.Frameworks.ApplicationUpdate
{
    public interface IApplicationUpdateService
    {
        bool IsUpdateAvailable { get; }
        bool IsUpdateDownloaded { get; }
        Task DownloadAndInstallUpdate();
        void InstallUpdateIfAvailable();
        void InstallUpdateDuringShutdown();
        Task Initialize();
        Task PerformDeprecationCheck();
        Task<bool> PerformUpdateCheck();

        public bool SilentInstall { get; }
    }
}
