/*
 * Describes an upgrade as current and new version strings plus whether it is required; none of
 * these can change after construction.
 */
namespace DordeTor.Library.Events
{
    public class UpgradeInfo
    {
        public string CurrentVersion { get; }

        public string NewVersion { get; }

        public bool IsRequired { get; }

        public UpgradeInfo(string currentVersion, string newVersion, bool isRequired)
        {
            CurrentVersion = currentVersion;
            NewVersion = newVersion;
            IsRequired = isRequired;
        }
    }
}
