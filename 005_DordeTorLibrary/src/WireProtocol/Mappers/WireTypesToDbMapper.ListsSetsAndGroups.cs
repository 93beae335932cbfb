/*
 * Turns parsed server responses for issue lists, sheet texts, version and history sets, upload
 * groups, user events, attachments, workflow RFIs and user groups into queued database upserts and
 * deletes on the shared changer. Response handlers walk their item collections and call Accept
 * with this mapper, which routes each item back to its matching Visit method here. Many responses
 * then record their sync token on the project or user row. Two handlers call changer.Execute(true)
 * first, so the items are applied before that token is written. Property-change listeners let an
 * upsert react to the row's existing values: file uids are set only once, and attachment files are
 * moved when an attachment is renamed.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol.UserGroupWires;
using DordeTor.Library.WireProtocol.WorkflowRfiWires;
using System;
using System.IO;
using DordeTor.Utils.Exceptions;
using DordeTor.Utils.Extensions;
using DordeTor.Library.DataModels;
using System.Linq;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper : IWireVisitor
    {
        /// <summary>
        /// Maps one issue list either to a delete by id or to an upsert of every column, depending
        /// on the wire deletion flag.
        /// </summary>
        public void VisitIssueList(WireIssueList issueList)
        {
            // A deleted issue list only needs its id, so none of its other fields are read in this
            // branch.
            if (issueList.IsDeleted)
            {
                changer.Delete<DbIssueList>(issueList.Id);
            }
            else
            {
                changer.Upsert<DbIssueList>(o =>
                {
                    o.Set(x => x.Uid, issueList.Id);
                    o.Set(x => x.Name, issueList.Name);
                    o.Set(x => x.CreatedByUid, issueList.CreatedByUid);
                    o.Set(x => x.CreatedDate, issueList.CreatedDate);
                    o.Set(x => x.UpdatedByUid, issueList.UpdatedByUid);
                    o.Set(x => x.UpdatedDate, issueList.UpdatedDate);
                    o.Set(x => x.UserCreatedDate, issueList.UserCreatedDate);
                });
            }
        }

        /// <summary>
        /// Stores one rectangle of text on a sheet, or deletes it by id when the wire item is
        /// flagged deleted.
        /// </summary>
        public void VisitSheetText(WireSheetText sheetText)
        {
            if (sheetText.IsDeleted)
            {
                changer.Delete<DbSheetText>(sheetText.Id);
            }
            else
            {
                // A text with no parent sheet is reported as a warning and dropped. The exception
                // is reported, not thrown, so a response loop keeps mapping the remaining items.
                if (sheetText.SheetUid == null)
                {
                    new CorruptBackendDataException(
                        $"Backend sent a SheetText with a null sheet, discarding SheetText (projectUid: {changer.ProjectUid}, sheetTextUid: {sheetText.Id})")
                        .ReportAsWarning();
                    return;
                }

                // Uses a raw parameterised INSERT OR REPLACE instead of Upsert. The anonymous
                // object's property names match the @ placeholders. Frame is read as [X1, Y1, X2,
                // Y2], so it must hold at least four values; for example, a frame of [10, 20, 110,
                // 60] stores X1=10, Y1=20, X2=110, Y2=60.
                changer.Statement(nameof(DbSheetText), $@"
INSERT OR REPLACE INTO {Table<DbSheetText>.Name}
(
    {Table<DbSheetText>.Column(x => x.SheetUid)},
    {Table<DbSheetText>.Column(x => x.Uid)},
    {Table<DbSheetText>.Column(x => x.Text)},
    {Table<DbSheetText>.Column(x => x.X1)},
    {Table<DbSheetText>.Column(x => x.Y1)},
    {Table<DbSheetText>.Column(x => x.X2)},
    {Table<DbSheetText>.Column(x => x.Y2)}
)
VALUES (@SheetUid, @Uid, @Text, @X1, @Y1, @X2, @Y2)",
                    new
                    {
                        SheetUid = sheetText.SheetUid,
                        Uid = sheetText.Id,
                        Text = sheetText.Text,
                        X1 = sheetText.Frame[0],
                        Y1 = sheetText.Frame[1],
                        X2 = sheetText.Frame[2],
                        Y2 = sheetText.Frame[3],
                    });
            }
        }

        public void VisitIssueListsResponseCounts(WireIssueListsResponseCounts issueListsResponseCounts)
        {
            
        }

        public void VisitIssueCounts(WireIssueCounts issueCounts)
        {

        }

        /// <summary>
        /// Only forwards each item to its own visitor; unlike the sync response below, no token is
        /// stored here.
        /// </summary>
        public void VisitIssueListsResponse(WireIssueListsResponse issueListsResponse)
        {
            foreach (var data in issueListsResponse.Items)
            {
                data.Accept(this);
            }
        }

        /// <summary>
        /// Applies a sheet text sync page: maps every current item, flushes those changes, then
        /// records the page's token on the project row.
        /// </summary>
        public void VisitSheetTextResponse(WireSheetTextResponse sheetTextResponse)
        {
            foreach (var data in sheetTextResponse.Current)
            {
                data.Accept(this);
            }

            // Flushes the queued sheet text statements before the token upsert is queued, so the
            // token follows the data it covers.
            changer.Execute(true);
            
            // Setting Uid to the changer's project uid makes this upsert target the current
            // project row, changing only the token column.
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.SheetTextSyncToken, sheetTextResponse.Token);
            });
        }

        /// <summary>
        /// Maps every current issue list, then queues the new token on the project row in the same
        /// changer, with no explicit flush in between.
        /// </summary>
        public void VisitIssueListsSyncResponse(WireIssueListsSyncResponse issueListsSyncResponse)
        {
            foreach (var data in issueListsSyncResponse.Current)
            {
                data.Accept(this);
            }

            changer.Upsert<DbProject>(o =>
                {
                    o.Set(x => x.Uid, changer.ProjectUid);
                    o.Set(x => x.IssueListSyncToken, issueListsSyncResponse.Token);
                });
        }

        // Not used
        public void VisitCreateIssueList(WireCreateIssueList issueList)
        {
            
        }

        // Not used
        public void VisitUpdateIssueList(WireUpdateIssueList issueList)
        {
            
        }

        /// <summary>
        /// Upserts a version set by id. PublishOrder is cast to int to fit the column type.
        /// </summary>
        public void VisitVersionSet(WireVersionSet versionSet)
        {
            changer.Upsert<DbVersionSet>(o =>
            {
                o.Set(x => x.Uid, versionSet.Id);
                o.Set(x => x.CreatedDate, versionSet.CreatedDate);
                o.Set(x => x.PublishDate, versionSet.PublishDate);
                o.Set(x => x.Name, versionSet.Name);
                o.Set(x => x.PublishOrder, (int)versionSet.PublishOrder);
                o.Set(x => x.UpdatedDate, versionSet.UpdatedDate);
                o.Set(x => x.VersionDate, versionSet.VersionDate);
            });
        }

        /// <summary>
        /// Visits each history set in the response; no sync token is involved.
        /// </summary>
        public void VisitHistorySetsResponse(WireHistorySetsResponse historySetsResponse)
        {
            foreach (var data in historySetsResponse.Data)
            {
                data.Accept(this);
            }
        }

        /// <summary>
        /// Upserts the display fields of one history set, keyed by its id.
        /// </summary>
        public void VisitHistorySet(WireHistorySet historySet)
        {
            changer.Upsert<DbHistorySet>(o =>
            {
                o.Set(x => x.Uid, historySet.Id);
                o.Set(x => x.Name, historySet.Name);
                o.Set(x => x.NaturalSortName, historySet.NaturalSortName);
                o.Set(x => x.IsFavorite, historySet.IsFavorite);
            });
        }

        /// <summary>
        /// Upserts an upload group and its counters, and records the uids of its files only when
        /// that column is still empty.
        /// </summary>
        public void VisitUploadGroup(WireUploadGroup uploadGroup)
        {
            changer.Upsert<DbUploadGroup>(o =>
            {
                o.Set(x => x.Uid, uploadGroup.Id);
                o.Set(x => x.CreatedDate, uploadGroup.CreatedDate);
                // The columns BuildUploadGroups reads back.
                o.Set(x => x.Status, uploadGroup.Status);
                o.Set(x => x.VersionName, uploadGroup.VersionName);
                o.Set(x => x.VersionSetId, uploadGroup.VersionSetUid);
                o.Set(x => x.PublishedDate, uploadGroup.PublishedDate);
                o.Set(x => x.UpdatedDate, uploadGroup.UpdatedDate);
                o.Set(x => x.PublishedByEmail, uploadGroup.PublishedByEmail);
                o.Set(x => x.UploadedByEmail, uploadGroup.UploadedByEmail);
                // A null Sheets collection stores a count of 0 instead of failing.
                o.Set(x => x.SheetCount, uploadGroup.Sheets?.Count ?? 0);
                o.Set(x => x.Title, uploadGroup.Name);
                o.Set(x => x.PlacemarkRenderingStatus, uploadGroup.PlacemarksRenderingStatus);
                o.Set(x => x.PlacemarksRenderingVersion, uploadGroup.PlacemarksRenderingVersion);
                o.Set(x => x.HistorySetAssociationEnabled,
                    uploadGroup.HistorySetAssociationEnabled);

                // When Files is null, no listener is registered and the FileUids column is left
                // unchanged.
                if (uploadGroup.Files != null)
                {
                    // Each bookmark pairs a file uid with the group's CreatedDate rather than a
                    // per-file date. The JSON is built once, outside the listener.
                    var uids = uploadGroup.Files.Select(x => new FileBookmark(x.Uid, uploadGroup.CreatedDate)).AsJsonString();

                    // Only update file Uids if never set
                    o.ListenForPropertyChange(x => x.FileUids, (oldValue, newValue) =>
                    {
                        // The callback writes the prepared JSON only when the FileUids value it
                        // receives is null or empty; a non-empty value is kept as is.
                        if (!string.IsNullOrEmpty(newValue))
                            return;

                        o.Set(x => x.FileUids, uids);
                    });
                }
            });
        }

        /// <summary>
        /// Maps every group in the list, then passes the complete array of their ids to Preserve
        /// for DbUploadGroup; an empty list passes an empty array.
        /// </summary>
        public void VisitUploadGroupList(WireUploadGroupList uploadGroupList)
        {
            foreach (var data in uploadGroupList)
            {
                data.Accept(this);
            }

            // Runs after the loop, so every listed group has been queued before the preserve set
            // is registered.
            changer.Preserve<DbUploadGroup>(uploadGroupList.Select(x => x.Id).ToArray());
        }

        /// <summary>
        /// Stores only the next sync token on the current user's row; the events in the response
        /// are not visited here.
        /// </summary>
        public void VisitUserEventListSyncResponse(WireUserEventListSyncResponse userEventListSyncResponse)
        {
            changer.Upsert<DbUser>(o =>
            {
                o.Set(x => x.Uid, changer.UserUid);
                o.Set(x => x.UserEventSyncToken, userEventListSyncResponse.NextSyncToken);
            });
        }

        /// <summary>
        /// Upserts one user event and ties it to the changer's current user, not to any user id
        /// carried by the event.
        /// </summary>
        public void VisitUserEvent(WireUserEvent userEvent)
        {
            changer.Upsert<DbUserEvent>(o =>
            {
                o.Set(x => x.Uid, userEvent.Id);
                // A present creation date is normalised to UTC before storage; a null date stays
                // null.
                o.Set(x => x.CreatedDate, userEvent.CreatedDate?.ToUniversalTime());
                o.Set(x => x.EventData, userEvent.EventData.ToString());
                o.Set(x => x.Version, userEvent.Version);
                o.Set(x => x.Sequence, userEvent.Sequence);
                o.Set(x => x.Type, userEvent.Type);
                // The owning user comes from the changer, so every event mapped through this
                // changer belongs to the same user.
                o.Set(x => x.UserId, changer.UserUid);
            });
        }

        // Not used
        public void VisitUserUpdate(WireUserUpdate userUpdate)
        {
            
        }

        /// <summary>
        /// Upserts the attachment row, then records its file as a document version through the same
        /// mapper.
        /// </summary>
        public void VisitAttachment(WireAttachment attachment)
        {
            // The version id falls back to the S3 key when no latest version uid is sent, and a
            // missing size becomes 0. So an attachment with LatestVersionUid null and S3Key "k"
            // yields a version with Id "k".
            var documentVersion = new WireDocumentVersion
            {
                CreatedDate = attachment.CreatedDate,
                DocumentUid = attachment.Id,
                Id = attachment.LatestVersionUid ?? attachment.S3Key,
                S3Key = attachment.S3Key,
                Size = attachment.Size ?? 0
            };

            changer.Upsert<DbAttachment>(o =>
            {
                o.Set(x => x.Uid, attachment.Id);
                o.Set(x => x.CreatedDate, attachment.CreatedDate);
                o.Set(x => x.CreatedBy, attachment.CreatedBy);
                o.Set(x => x.Name, attachment.Name);
                o.Set(x => x.SourceName, attachment.SourceName);
                o.Set(x => x.Type, attachment.Type);
                o.Set(x => x.UpdatedDate, attachment.UpdatedDate);
                o.Set(x => x.IsHidden, attachment.IsHidden);
                // The local attachment path is derived from the name, so a rename must move the
                // stored file from the old name's path to the new one. Otherwise the file would no
                // longer be found under the new path.
                o.ListenForPropertyChange(x => x.Name, (oldValue, newValue) =>
                {
                    var source = Configuration.GetAttachmentPath(changer.ProjectUid, attachment.Id, oldValue, attachment.SourceName);
                    var destination = Configuration.GetAttachmentPath(changer.ProjectUid, attachment.Id, newValue, attachment.SourceName);
                    // If nothing is stored at the old path yet, there is nothing to move, and the
                    // rename only updates the row.
                    if (File.Exists(source))
                    {
                        IoHelpers.SafeMove(source, destination);
                    }
                });
            });

            // Called after the attachment upsert is queued, so the version is queued behind its
            // parent row.
            VisitDocumentVersion(documentVersion);
        }

        /// <summary>
        /// Upserts one RFI history event linked to its RFI by RfiUid.
        /// </summary>
        public void VisitWorkflowRfiHistoryEvent(WireWorkflowRfiHistoryEvent wireHistoryEvent)
        {
            changer.Upsert<DbWorkflowRfiHistoryEvent>(o =>
            {
                o.Set(x => x.Uid, wireHistoryEvent.Id);
                o.Set(x => x.WorkflowRfiId, wireHistoryEvent.RfiUid);
                o.Set(x => x.EventType, wireHistoryEvent.EventType);
                o.Set(x => x.CreatedAt, wireHistoryEvent.CreatedAt);
                // CreatedBy is dereferenced without a null check, so the wire event must carry a
                // creator. A null EventData is stored as null.
                o.Set(x => x.CreatedByUid, wireHistoryEvent.CreatedBy.Uid);
                o.Set(x => x.EventData, wireHistoryEvent.EventData?.ToString());
            });
        }

        // Not used
        public void VisitEntityIdentifier(WireEntityIdentifier wireEntityIdentifier)
        {
        }

        /// <summary>
        /// Applies a workflow RFI sync in a fixed order: statuses, RFIs, answers, then history
        /// events. For each kind, current items are upserted before deleted ids are removed, and
        /// the token is written last.
        /// </summary>
        public void VisitWorkflowRfiSync(WireWorkflowRfiSyncResponse rfiSync)
        {
            // The null-conditional access compared with true skips a section whose group or list
            // is null, and also an empty list.
            if (rfiSync.RfiStatuses?.Current.AnyAndNotNull() == true)
            {
                foreach (var wireStatus in rfiSync.RfiStatuses.Current)
                {
                    wireStatus.Accept(this);
                }
            }

            // Deleted entries are plain ids, removed in one batch per table.
            if (rfiSync.RfiStatuses?.Deleted.AnyAndNotNull() == true)
            {
                changer.Delete<DbWorkflowRfiStatus>(rfiSync.RfiStatuses.Deleted.ToArray());
            }

            if (rfiSync.Rfis?.Current.AnyAndNotNull() == true)
            {
                foreach (var wireRfi in rfiSync.Rfis.Current)
                {
                    wireRfi.Accept(this);
                }
            }

            if (rfiSync.Rfis?.Deleted.AnyAndNotNull() == true)
            {
                changer.Delete<DbWorkflowRfi>(rfiSync.Rfis.Deleted.ToArray());
            }

            if (rfiSync.Answers?.Current.AnyAndNotNull() == true)
            {
                foreach (var wireAnswer in rfiSync.Answers.Current)
                {
                    wireAnswer.Accept(this);
                }
            }

            if (rfiSync.Answers?.Deleted.AnyAndNotNull() == true)
            {
                changer.Delete<DbWorkflowRfiAnswer>(rfiSync.Answers.Deleted.ToArray());
            }

            if (rfiSync.HistoryEvents?.Current.AnyAndNotNull() == true)
            {
                foreach (var wireHistoryEvent in rfiSync.HistoryEvents.Current)
                {
                    wireHistoryEvent.Accept(this);
                }
            }

            if (rfiSync.HistoryEvents?.Deleted.AnyAndNotNull() == true)
            {
                changer.Delete<DbWorkflowRfiHistoryEvent>(rfiSync.HistoryEvents.Deleted.ToArray());
            }

            // Needs to be executed before the DbProject update so the UI is notified in the next update
            changer.Execute(true);

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.WorkflowRfiSyncToken, rfiSync.NextToken);
            });

            // A second flush applies the token upsert itself, so the stored token is current when
            // this method returns.
            changer.Execute(true);
        }

        /// <summary>
        /// Writes the project's RFI defaults. Manager and reviewer ids are wrapped as
        /// EntityIdentifier values and stored as JSON strings.
        /// </summary>
        public void VisitWorkflowRfiSettings(WireWorkflowRfiSettings settings)
        {
            var defaultManagers = settings.DefaultManagers
                .Select(x => new EntityIdentifier(x))
                .GetJsonString();

            var defaultReviewers = settings.DefaultReviewers
                .Select(x => new EntityIdentifier(x))
                .GetJsonString();

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.WorkflowRfiDefaultManagers, defaultManagers);
                o.Set(x => x.WorkflowRfiDefaultReviewers, defaultReviewers);
                o.Set(x => x.WorkflowRfiDefaultReviewPeriod, settings.DefaultReviewPeriod);
                // When the server omits RfisVersion, the project is treated as version 2, and the
                // upgrade banner stays hidden.
                o.Set(x => x.RfisVersionNumber, settings.RfisVersion?.Version ?? 2);
                o.Set(x => x.ShowRfisUpgradeBanner, settings.RfisVersion?.ShowBanner ?? false);
            });
        }

        /// <summary>
        /// Writes one member row per uid, registers the full member list with Preserve under the
        /// user group key, then upserts the group row itself.
        /// </summary>
        public void VisitUserGroup(WireUserGroup userGroup)
        {
            // MemberUids must not be null. A uid listed twice upserts the same group and user pair
            // twice.
            foreach (var userId in userGroup.MemberUids)
            {
                changer.Upsert<DbUserGroupMember>(o =>
                {
                    o.Set(x => x.UserGroupId, userGroup.Id);
                    o.Set(x => x.UserId, userId);
                });
            }

            // The member uids are passed together with the group id, so preservation is scoped to
            // this group's members.
            changer.Preserve(DatabaseChanger.PreserveUserGroupMembers, userGroup.Id, userGroup.MemberUids.ToArray());

            // A deleted group is kept as a row with IsDeleted set rather than being removed.
            changer.Upsert<DbUserGroup>(o =>
            {
                o.Set(x => x.Uid, userGroup.Id);
                o.Set(x => x.Name, userGroup.Name);
                o.Set(x => x.IsDeleted, userGroup.IsDeleted);
            });
        }

        /// <summary>
        /// A null Data array is replaced with an empty one, so a part without groups maps nothing
        /// and does not fail.
        /// </summary>
        public void VisitUserGroupsSyncCurrentPart(WireUserGroupsSyncCurrentPart userGroupsSyncCurrentPart)
        {
            var userGroups = userGroupsSyncCurrentPart.Data ?? new WireUserGroup[] { };
            foreach (var userGroup in userGroups)
            {
                userGroup.Accept(this);
            }
        }

        /// <summary>
        /// Maps the current part of the user group sync, then queues its next token on the project
        /// row.
        /// </summary>
        public void VisitUserGroupsSyncResponse(WireUserGroupsSyncResponse userGroupsSyncResponse)
        {
            // Current is dereferenced directly and must be present in every response.
            userGroupsSyncResponse.Current.Accept(this);
            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.UserGroupSyncToken, userGroupsSyncResponse.NextSyncToken);
            });
        }

        // OBSOLETE: Classic Rfis cannot be modified anymore, this is here to parse journal entries later
        public void VisitRfiSync(WireRfiSync rfiSync)
        {
            // Only the journal entries are mapped; each one is routed to its own visitor.
            foreach (var wireJournal in rfiSync.JournalEntries)
            {
                wireJournal.Accept(this);
            }
        }

        /// <summary>
        /// This just sprinkles missing resources into the database, and the cache will see the uids in this response
        /// at the next update, and priority request resources if the resources are actually applicable to the current document
        /// </summary>
        public void VisitMissingResources(WireMissingResources missingResources)
        {
            // EmptyIfNull lets any of the three lists be absent. Photos, snapshots and attachments
            // are mapped in that order, each through its regular visitor.
            foreach (var photo in missingResources.Photos.EmptyIfNull())
            {
                photo.Accept(this);
            }

            foreach (var snapshot in missingResources.Snapshots.EmptyIfNull())
            {
                snapshot.Accept(this);
            }

            foreach (var attachment in missingResources.Attachments.EmptyIfNull())
            {
                attachment.Accept(this);
            }
        }
    }
}
