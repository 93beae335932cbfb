/*
 * Defines the root-cause record of a project and downloads root causes from the server. Properties
 * marked with DbProperty and WireProperty are tied by name to DbRootCause and WireRootCause
 * fields. The static Sync method pages through the server with a sync token: it maps each response
 * into the database changer and executes it before asking for the next page.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Feature.Collaboration.Tasks.ViewModels;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Foundation.Models;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbRootCause))]
    [WireType(typeof(WireRootCause))]
    public class RootCause : ProjectObject, IRootCauseItem
    {
        #region Database Properties

        [DbProperty("Name"), WireProperty("Name")]
        public string Name { get; set; }

        [DbProperty("Status"), WireProperty("Status")]
        public RootCauseStatus Status { get; set; }

        /// <summary>
        /// Carries neither DbProperty nor WireProperty, so it is not part of the stored or wire
        /// fields.
        /// </summary>
        public DerivedCollection<RootCause> RootCauses { get; } = new DerivedCollection<RootCause>(false);

        /// <summary>
        /// The column and wire field hold a uid, while this property holds the category object.
        /// </summary>
        [DbProperty("CategoryUid"), WireProperty("CategoryUid")]
        public RootCauseCategory Category { get; set; }

        [DbProperty("CreatedByUid"), WireProperty("CreatedByUid")]
        public User CreatedBy { get; set; }

        [DbProperty("DeletedByUid"), WireProperty("DeletedByUid")]
        public User DeletedBy { get; set; }
        #endregion

        public RootCause(Project project) : base(project)
        {
        }
        
        public static void Sync(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            // When the flag is off, no request is made.
            if (!context.Project.IsFeatureFlagEnabled(DordeTorProjectFeatureFlag.IssueRootCause))
            {
                return;
            }

            var tokenSyncState = new TokenDownloadSyncState
            {
                Token = context.Project.RootCauseSyncToken
            };

            // Cancellation is checked only between pages, so each fetched page is executed before
            // the loop can stop.
            while (!tokenSyncState.IsComplete && !context.CancellationToken.IsCancellationRequested)
            {
                var response = context.Capi.SyncRootCauses(context.Project.Uid, tokenSyncState.Token).RunSyncOnPool();

                response.Accept(mapper);
                changer.Execute(true);

                tokenSyncState.IsComplete = !response.HasMore;
                // Only the local state advances; this method never writes the token back to the
                // project.
                tokenSyncState.Token = response.NextToken;
            }
        }

        [DbProperty("IsDefault"), WireProperty("IsDefault")]
        public bool IsDefault { get; set; }
    }
}
