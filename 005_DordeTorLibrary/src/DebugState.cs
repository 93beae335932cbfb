/*
 * A process-wide singleton that collects the current project, sheet, user, role and status flags
 * for debugging. Reset clears the project, sheet, role and open count but keeps the user and the
 * network and launcher flags.
 */
namespace DordeTor.Library
{
    using DataModels;
    using Feature.Records.Sheets;

    public class DebugState
    {
        public static DebugState Instance { get; } = new DebugState();
        private DebugState() { }

        // state being collected
        public Project Project { get; set; }
        public ISheet Sheet { get; set; }
        public User LoggedInUser { get; set; }
        public Role LoggedInRole { get; set; }
        public int ProjectOpenCount { get; set; }
        public bool IsNetworkOnline { get; set; }
        public bool StartedWithLauncher { get; set; }

        public void Reset()
        {
            this.Project = null;
            this.Sheet = null;
            this.LoggedInRole = null;
            this.ProjectOpenCount = 0;
        }
    }
}
