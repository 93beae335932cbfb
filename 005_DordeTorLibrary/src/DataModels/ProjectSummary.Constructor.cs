/*
 * Builds a project summary around a push-operation driver, which goes to the base class, plus a
 * data model, event hub and download manager. It exposes read-only flags derived from inherited
 * state and maps the project's country to a region code.
 */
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
        /// <summary>
        /// Starts as the empty set rather than null, so it can be read before anything is added.
        /// </summary>
        private ImmutableHashSet<string> updatedSections = ImmutableHashSet<string>.Empty;

        /// <summary>
        /// Holds no target at first, so TryGetTarget returns false until a project is assigned.
        /// </summary>
        private WeakReference<Project> project = new WeakReference<Project>(null);

        public ProjectSummary(DataModel dataModel, IPushOperationDriver driver, DordeTorEvents events, IDownloadManager downloadManager)
            : base(driver)
        {
            this.dataModel = dataModel;
            this.events = events;
            this.DownloadManager = downloadManager;
        }

        /// <summary>
        /// Through IsMissingRequiredFeatures, a project is enabled only while no application update
        /// is required.
        /// </summary>
        public bool IsProjectEnabled => !this.IsMissingRequiredFeatures;

        public bool IsSyncRequired => this.SyncRequired;

        public bool IsMissingRequiredFeatures => this.IsApplicationUpdateRequired;

        internal void NotifySyncIsRequired() => this.NotifySyncRequiredChanged();

        public string GetCountryAsRegion()
        {
            // A missing country falls back to "US".
            if (string.IsNullOrEmpty(this.Country))
                return "US";

            // Canada shares the US region; any other country uses its own code, e.g. "DE" stays
            // "DE".
            return string.Equals("CA", this.Country, StringComparison.OrdinalIgnoreCase) ? "US" : this.Country;
        }
    }
}
