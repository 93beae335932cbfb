using System;
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Events;
using DordeTor.Library.Network;

namespace DordeTor.Library.DataModels
{
    public partial class ProjectSummary : EditableRootObject
    {
        private ImmutableHashSet<string> updatedSections = ImmutableHashSet<string>.Empty;

        /// <summary>
        /// Held weakly so this summary does not keep a loaded project alive; the getter returns
        /// null once it has been collected.
        /// </summary>
        private WeakReference<Project> project = new WeakReference<Project>(null);

        public ProjectSummary(DataModel dataModel, IPushOperationDriver driver, DordeTorEvents events, IDownloadManager downloadManager)
            : base(driver)
        {
            this.umd = dataModel;
            this.ume = events;
            this.DownloadManager = downloadManager;
        }

        public Project Project
        {
            get => this.project.TryGetTarget(out var project) ? project : null;
            set => this.project.SetTarget(value);
        }

        /// <summary>
        /// A dismissed reason only re-enables the project while the current reason is of a
        /// different type.
        /// </summary>
        public bool IsProjectEnabled => !this.RequiredFeaturesMissingFromProject.Any() &&
                                        (this.DismissedDisabledReason == null || this.DismissedDisabledReason != this.DisabledReason?.GetType()) &&
                                        !this.IsMissingRequiredFeatures;

        public void Reload()
        {
            if (this.Project == null)
                return;

            // Take a strong reference before clearing, so the LocalId is still reachable for the
            // reload operation.
            var project = this.Project;
            // Cleared before queuing so callers see no project until the reload operation supplies
            // one.
            this.Project = null;
            this.Driver.AddOperation(new ReloadProjectOperation { LocalId = project.LocalId });
        }

        public override string ToString() => $"{this.Id} {this.Name} ({this.Driver.LocalId})";

        /// <summary>
        /// False whenever no project is loaded.
        /// </summary>
        public bool IsSyncRequired => this.Project != null && this.Project.IsSyncRequired;

        public bool IsForceSyncRequired => this.Project != null && this.Project.IsForceSyncRequired;

        public bool IsMissingRequiredFeatures => this.Project != null && this.Project.IsMissingRequiredFeatures;

        internal void NotifySyncIsRequired() => this.project.TryGetTarget(out var proj).If(() => proj.NotifySyncIsRequired());

        public string GetCountryAsRegion()
        {
            // A missing or unknown country falls back to "US".
            if (!this.Country.HasValue || ApplicationPolicy.Countries.TryGetValue((int) this.Country, out Country country) == false)
                return "US";

            // Canada shares the US region; any other known country uses its own code, e.g. "DE"
            // stays "DE".
            return string.Equals("CA", country.Code, StringComparison.OrdinalIgnoreCase) ? "US" : country.Code;
        }

        /// <summary>
        /// NOTE: you must dispose this
        /// </summary>
        public ProjectDbContext CreateDbContext() => ProjectDatabase.CreateContext(this.LocalId);
    }
}
