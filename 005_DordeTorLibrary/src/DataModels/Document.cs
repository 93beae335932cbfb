/*
 * Models a document attachment: its sheet links, lazily built resource, latest-version file path
 * and URL, and the details it shows as a reference or link target. The static sync routine
 * downloads document changes page by page, keeping the last copy of each document and a set of
 * deleted ids. It merges them into one response for the mapper and commits. It then fills in
 * missing versions, collects the visible attachment uids, warns about documents whose parent is
 * not among them, and stores the new sync token in the database and on the project.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Documents.Exceptions;
using DordeTor.Library.Resources;
using DordeTor.Library.Sync;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.Mappers;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public class Document : Attachment, IReferenceTarget, ILinkTarget, IGroupedItem, IDocument
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string linksString;

        Lazy<DerivedCollection<string>> sheetLinks;

        Lazy<AttachmentResource> resource;

        public DocumentType FileType =>
            DocumentInfo.GetDocumentType(this.SourceName, AcceptedFiles.Attachments);

        public override IEnumerable<string> SheetLinks => this.sheetLinks.Value;

        public override string LinksString
        {
            get => this.linksString;
            set => this.linksString = value;
        }

        public IResource Resource => this.resource.Value;

        /// <summary>
        /// Picks the version with the greatest CreatedDate, or null when there are none.
        /// </summary>
        public DocumentVersion LatestVersion => this.Versions.OrderByDescending(x => x.CreatedDate).FirstOrDefault();

        public string Url => DordeTorApiClient.Settings.VersionedBaseUrl + "/project/" + this.Project.Uid + "/documents/" + this.Uid + "/versions/" + this.LatestVersion.Uid;

        public string Path => Configuration.GetAttachmentPath(this.Project.Uid, this.LatestVersion.Uid, this.Name, this.SourceName);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly List<SheetAttachment> sheetAttachments = new List<SheetAttachment>();

        public List<SheetAttachment> SheetAttachments => this.sheetAttachments;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        readonly ObservableCollectionEx<Link> links = new ObservableCollectionEx<Link>();

        public ObservableCollectionEx<Link> Links => this.links;

        GroupInfo IGroupedItem.GroupInfo => new GroupInfo(this.FolderString);

        public Document(Project project)
            : base(project)
        {
            this.resource = new Lazy<AttachmentResource>(() => new AttachmentResource(this));
            // Built on first read of SheetLinks: the links are reduced by sheet name, projected to
            // names and delivered on the main thread. StartWith writes LinksString once at once,
            // then again on every change, as the names joined by newlines.
            this.sheetLinks = new Lazy<DerivedCollection<string>>(() =>
            {
                var links = this.Links
                    .DeriveDistinct(x => x.Sheet.Name)
                    .ChainProjection(x => x.Sheet.Name, true)
                    .ChainSchedule(RxApp.MainThreadScheduler);

                links.Changed().StartWith(Unit.Default).Subscribe(() => this.LinksString = links.JoinStringListByNewLine());

                return links;
            });
        }

        protected override void OnRemoved(IChangeTrackingTransaction tx)
        {
            // Detaches from the parent's child list before the base removal runs.
            this.Parent?.AttachmentChildren.Remove(this);
            base.OnRemoved(tx);

            // Iterates a copy of Links and clears each link's Target inside the same transaction
            // as the removal.
            foreach (var link in this.Links.ToArray())
            {
                tx.Set(link, x => x.Target, null);
            }
        }

        string ILinkTarget.Description => this.Name;

        string IReferenceTarget.Title => this.Name;

        /// <summary>
        /// Only image documents offer a thumbnail; other types give null for both path and URL.
        /// </summary>
        string IReferenceTarget.ThumbnailPath => this.FileType == DocumentType.Image ? this.Path : null;

        string IReferenceTarget.ThumbnailUrl => this.FileType == DocumentType.Image ? this.Url : null;

        ReferenceType IReferenceTarget.ReferenceType => ReferenceType.Attachment;

        string IReferenceTarget.ReferenceTargetUid => this.Uid;

        DocumentType IReferenceTarget.TargetDocumentType => this.FileType;

        public static void SyncDocuments(SyncDownloadContext context, DatabaseChanger changer, WireTypesToDbMapper mapper, AfterExecuteRegistrar afterExecute)
        {
            var documentSyncToken = context.Project.DocumentSyncToken;
            var downloaded = new Dictionary<string, WireDocument>();
            var removed = new HashSet<string>();

            // Each page is requested with the token returned by the previous one. Paging stops on
            // a null response or when MoreData is false.
            while (true)
            {
                var response = context.Api.SyncDocuments(context.Project.Uid, documentSyncToken).RunSyncOnPool(context.CancellationToken);

                if (response == null)
                {
                    break;
                }

                // A later page overwrites an earlier copy of the same id. An id deleted on an
                // earlier page and current on a later one is taken back out of the deleted set.
                foreach (var document in response.Current.EmptyIfNull())
                {
                    downloaded[document.Id] = document;
                    if (removed.Contains(document.Id))
                    {
                        removed.Remove(document.Id);
                    }
                }

                // Ids deleted here are not removed from downloaded, so an id sent as current and
                // later deleted ends up in both Current and Deleted.
                removed.UnionWith(response.Deleted.EmptyIfNull());
                documentSyncToken = response.NextSyncToken;

                if (!response.MoreData)
                {
                    break;
                }
            }

            var merged = new WireDocumentSyncResponse
            {
                Current = downloaded.Values.ToList(),
                Deleted = removed.ToList()
            };

            merged.Accept(mapper);
            // The mapped documents are committed before the version sync and the attachment query
            // that follow.
            changer.Execute(true);

            var missingDocumentVersionSync = new MissingDocumentVersionSync(context.Project, context.Api, changer, mapper);
            missingDocumentVersionSync.SyncMissingDocumentVersions(context.CancellationToken);

            SqlRetryUtils.ProjectDb(context.Project.Uid, db =>
            {
                foreach (var uid in db.Attachments.Where(x => !x.IsHidden).Select(x => x.Uid))
                {
                    context.AttachmentUids.Add(uid);
                }
            });

            // Groups child ids by absent parent. For example, d1 and d2 with parent p, where p is
            // not among the visible attachments, give p mapped to [d1, d2].
            var missingDocumentParents = new Dictionary<string, List<string>>();
            foreach (var document in merged.Current)
            {
                if (document.ParentUid != null && !context.AttachmentUids.Contains(document.ParentUid))
                {
                    var children = missingDocumentParents.GetOrAdd(document.ParentUid, () => new List<string>());
                    children.Add(document.Id);
                }
            }

            if (missingDocumentParents.Count > 0)
            {
                // Reported as a warning, so the sync continues.
                DocumentParentsMissingException.Create(context.Project.Uid, missingDocumentParents).ReportAsWarning();
            }

            // The token is saved only after every earlier step finishes. If one of them throws,
            // the stored token stays unchanged and the next sync starts again from it.
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.DocumentSyncToken, documentSyncToken);
            });

            context.Project.DocumentSyncToken = documentSyncToken;
        }
    }
}
