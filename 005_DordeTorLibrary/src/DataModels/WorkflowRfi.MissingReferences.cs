/*
 * Gathers the photos, snapshots and attachments that RFI references and RFI answer references
 * point at but that are not stored locally, so a sync download can fetch them. Each of the three
 * methods follows the same path. It first asks ReferenceUtils for missing UIDs from both reference
 * tables, filtered by the matching reference type string. It then calls the project's API only
 * when that list is not empty. Finally it hands the resulting dictionary to
 * SetHideableObjectsAsHidden, which produces the returned array.
 */
#region Using Directives

using Newtonsoft.Json.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Collections.Immutable;
using DordeTor.Library.DataModels.Utils;
using DordeTor.Library.Sync;
using RefIdDict = System.Collections.Immutable.IImmutableDictionary<System.String, System.Collections.Immutable.IImmutableList<System.String>>;
using TicketDict = System.Collections.Immutable.IImmutableDictionary<System.String, System.Nullable<System.Int64>>;
using TicketSet = System.Collections.Immutable.IImmutableSet<System.Nullable<System.Int64>>;

#endregion Using Directives

namespace DordeTor.Library.DataModels
{
    public partial class WorkflowRfi : ProjectObject, ILinkTarget, IComparable<WorkflowRfi>, DordeTor.Library.ViewModels.IRelatedLink
    {
        /// <summary>
        /// Photos are matched through the Photo reference type; the API call runs synchronously
        /// through RunSyncOnPool.
        /// </summary>
        private static DordeTor.Library.WireProtocol.WirePhoto[] GetMissingPhotos(SyncDownloadContext context)
        {
            // Union removes duplicates, so a UID referenced by both a question and an answer is
            // requested once; for example {a,b} with {b,c} gives [a,b,c].
            var uids = DordeTor.Library.DataModels.Utils.ReferenceUtils.GetMissingResourceUids<DordeTor.Library.Database.DbPhoto, DordeTor.Library.Database.DbWorkflowRfiReference>(context, x => x.Type, NewReferenceType.Photo.ToEnumMemberString()).Union(DordeTor.Library.DataModels.Utils.ReferenceUtils.GetMissingResourceUids<DordeTor.Library.Database.DbPhoto, DordeTor.Library.Database.DbWorkflowRfiAnswerReference>(context, x => x.Type, NewReferenceType.Photo.ToEnumMemberString())).ToArray();
            // Stays null when nothing is missing, and that null is what SetHideableObjectsAsHidden
            // then receives.
            Dictionary<string, WirePhoto> missingPhotos = null;
            // Skips the network round trip when there is nothing to ask for.
            if (uids.Length != 0)
                missingPhotos = context.Api.GetMissingPhotoResources(context.Project.Uid, uids).RunSyncOnPool();
            return DordeTor.Library.DataModels.Utils.ReferenceUtils.SetHideableObjectsAsHidden<WirePhoto>(missingPhotos);
        }

        /// <summary>
        /// Same flow as the photo case, using the Snapshot reference type and the snapshot
        /// endpoint.
        /// </summary>
        private static DordeTor.Library.WireProtocol.WireSnapshot[] GetMissingSnapshots(SyncDownloadContext context)
        {
            // Snapshot UIDs from both reference tables are merged without duplicates.
            var uids = DordeTor.Library.DataModels.Utils.ReferenceUtils.GetMissingResourceUids<DordeTor.Library.Database.DbSnapshot, DordeTor.Library.Database.DbWorkflowRfiReference>(context, x => x.Type, NewReferenceType.Snapshot.ToEnumMemberString()).Union(DordeTor.Library.DataModels.Utils.ReferenceUtils.GetMissingResourceUids<DordeTor.Library.Database.DbSnapshot, DordeTor.Library.Database.DbWorkflowRfiAnswerReference>(context, x => x.Type, NewReferenceType.Snapshot.ToEnumMemberString())).ToArray();
            Dictionary<string, WireSnapshot> missingSnapshots = null;
            if (uids.Length != 0)
                missingSnapshots = context.Api.GetMissingSnapshotResources(context.Project.Uid, uids).RunSyncOnPool();
            return DordeTor.Library.DataModels.Utils.ReferenceUtils.SetHideableObjectsAsHidden<WireSnapshot>(missingSnapshots);
        }

        /// <summary>
        /// Attachments are found through the Document reference type and stored as DbAttachment
        /// rather than a Database type.
        /// </summary>
        private static DordeTor.Library.WireProtocol.WireAttachment[] GetMissingAttachments(SyncDownloadContext context)
        {
            var uids = DordeTor.Library.DataModels.Utils.ReferenceUtils.GetMissingResourceUids<DordeTor.Library.DataModels.DbAttachment, DordeTor.Library.Database.DbWorkflowRfiReference>(context, x => x.Type, NewReferenceType.Document.ToEnumMemberString()).Union(DordeTor.Library.DataModels.Utils.ReferenceUtils.GetMissingResourceUids<DordeTor.Library.DataModels.DbAttachment, DordeTor.Library.Database.DbWorkflowRfiAnswerReference>(context, x => x.Type, NewReferenceType.Document.ToEnumMemberString())).ToArray();
            Dictionary<string, WireAttachment> missingAttachments = null;
            // Only reached when at least one attachment UID is missing.
            if (uids.Length != 0)
                missingAttachments = context.Api.GetMissingAttachmentResources(context.Project.Uid, uids).RunSyncOnPool();
            return DordeTor.Library.DataModels.Utils.ReferenceUtils.SetHideableObjectsAsHidden<WireAttachment>(missingAttachments);
        }
    }
}
