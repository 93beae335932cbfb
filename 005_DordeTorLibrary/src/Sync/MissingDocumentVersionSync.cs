/*
 * Finds attachments in one project's local database that no stored document version points to as
 * its parent, fetches those from the server and writes them back through the mapper and changer.
 * The project, API client, changer and mapper are fixed at construction and reused on every call.
 * Both local queries finish before the comparison. The documents-root id is never requested, and
 * the changer runs once at the end.
 */
using System.Threading;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils.Extensions;
using System.Linq;
using DordeTor.Utils.Loggers;
using DordeTor.Utils;

namespace DordeTor.Library.Sync
{
    public class MissingDocumentVersionSync
    {
        private readonly ProjectSummary project;
        private readonly IDordeTorApi api;
        private readonly DatabaseChanger changer;
        private readonly WireTypesToDbMapper mapper;

        public MissingDocumentVersionSync(ProjectSummary project, IDordeTorApi api, DatabaseChanger changer, WireTypesToDbMapper mapper)
        {
            this.project = project;
            this.api = api;
            this.changer = changer;
            this.mapper = mapper;
        }

        //Grabs all the attachments and compares them against the saved DocumentVersions;
        //attachments without a DocumentVersion are pulled from the server and saved locally
        public void SyncMissingDocumentVersions(CancellationToken cancellationToken)
        {
            var dbAttachments = SqlRetryUtils.RetryOnDeadlockAndTimeouts(project.Uid, db => db.Connection.QueryEntities<DbAttachment>().ToHashSet());
            var documentVersions = SqlRetryUtils.RetryOnDeadlockAndTimeouts(project.Uid, db => db.Connection.QueryEntities<DbDocumentVersion>().Select(x => x.DocumentParentId).ToHashSet());
            // An attachment counts as missing when its Uid equals no DocumentParentId. With
            // attachments A and B and a version only for A, B remains. The result is keyed by Uid.
            var missingAttachments = dbAttachments.Where(x => !documentVersions.Any(y => y == x.Uid))
                .ToDictionary(x => x.Uid);
            //Bad attachments that remained in some project
            var notFoundAttachmentUids = missingAttachments.Keys.Except(new [] { Constants.DocumentsRootGuid}).ToHashSet();

            if (notFoundAttachmentUids.Count > 0)
            {
                Logger.LogInfo("Found attachment(s) without an existing saved document version. " + string.Join(",", notFoundAttachmentUids));
                // The async API call is run synchronously with the caller's cancellation token,
                // and only the ids left after the root exclusion are sent.
                var wireAttachments = api.GetMissingAttachmentResources(project.Uid, notFoundAttachmentUids.ToArray()).RunSyncOnPool(cancellationToken);

                // A null response ends the run without mapping or executing anything.
                if (wireAttachments == null)
                    return;

                // The server results are passed together with the local rows of the missing
                // attachments.
                var results = wireAttachments.SetWireHideableObjectHiddenSameAsDb(missingAttachments);

                foreach (var wireAttachment in results)
                {
                    if (wireAttachment == null)
                        continue;

                    // Each non-null result is visited by the mapper. A null entry skips only
                    // itself, not the batch.
                    wireAttachment.Accept(mapper);
                }

                // Runs once after every result has been mapped. When no ids are missing, this line
                // is never reached.
                changer.Execute(true);
            }
        }
    }
}
