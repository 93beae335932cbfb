/*
 * Maps decoded server wire objects into database writes for one project, acting as a visitor that
 * each wire object calls back through Accept. Composite objects such as project lists, sheet
 * lists, digests and stamp meta fan out to the per-item visit methods. Those methods issue Upsert
 * and Preserve calls on the shared DatabaseChanger, which also supplies the project and user uids.
 * VisitProjectDigest calls Execute(true) on the changer after upserting and preserving stamp
 * definitions. A forced annotation refresh deletes rows directly through SqlRetryUtils before the
 * current and deleted annotation sets are visited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.WireProtocol.AnnotationWires;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper : IWireVisitor
    {
        public const int Version = 28;

        private readonly ITypeConverter converter = DefaultTypeConverter.Create();
        /// <summary>
        /// Every write in this class goes through this changer, and its ProjectUid scopes both the
        /// direct SQL deletes and the lazy label lookup.
        /// </summary>
        private readonly DatabaseChanger changer;
        private readonly Lazy<string> defaultRfiLabelUid;
        private string currentRfiUid;
        private string currentRfiAnswerUid;
        private string currentFieldReportUid;

        public WireTypesToDbMapper(DatabaseChanger changer)
        {
            this.changer = changer;
            // The database is read only on the first access to Value, and the result is cached
            // after that. It yields the DefaultStatus of the forms label settings, or an empty
            // string when that settings row or its status is null.
            defaultRfiLabelUid = new Lazy<string>( () =>
            {
                var defaultRfiStatus = "";
                SqlRetryUtils.ProjectDb(changer.ProjectUid, db =>
                    defaultRfiStatus = db.LabelsSettings.GetById(LabelsSettings.LabelTypeForms)?.DefaultStatus ?? "");
                return defaultRfiStatus;
            });
        }

        /// <summary>
        /// Double dispatch: the object's Accept picks the matching Visit method on this instance
        /// based on its concrete wire type.
        /// </summary>
        public void MapWireObject(WireBaseObject obj)
        {
            obj.Accept(this);
        }

        public void VisitProjectList(WireProjectList projectList)
        {
            foreach (var projectListItem in projectList)
            {
                VisitProjectListItem(projectListItem);
            }
        }

        public void VisitProjectListItem(WireProjectListItem projectListItem)
        {
            // The role is mapped before the project user row that points at it. The current user
            // is linked to that role with Joined status only when the item carries a logged-in
            // role.
            if (projectListItem.LoggedInRole != null)
            {
                VisitRole(projectListItem.LoggedInRole);
                changer.Upsert<DbProjectUser>(o =>
                {
                    o.Set(x => x.Uid, changer.UserUid);
                    o.Set(x => x.RoleId, projectListItem.LoggedInRole.Uid);
                    o.Set(x => x.Status, UserStatus.Joined);
                });
            }

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, projectListItem.Uid);
                o.Set(x => x.Name, projectListItem.Name);
                o.Set(x => x.PageCount, projectListItem.PageCount);
                o.Set(x => x.CreateTime, projectListItem.CreatedDate);
                o.Set(x => x.UpdateTime, projectListItem.UpdatedDate);
                o.Set(x => x.SampleStatus, projectListItem.SampleStatus);
                o.Set(x => x.OrganizationId, projectListItem.OrganizationId);
                o.Set(x => x.PersonalAnnotationsServerVersion, projectListItem.PersonalAnnotationsVersion);
                o.Set(x => x.Size, projectListItem.Size);
                // A null MinimumRequiredFeatures list is encoded as an empty list, not passed as
                // null.
                o.Set(x => x.RequiredFeatures,
                    StringsEncoder.Encode(projectListItem.MinimumRequiredFeatures.EmptyIfNull()));
                var profile = projectListItem.Profile;
                // Address, custom id and status columns are set only when a profile is present.
                // Without a profile this upsert leaves those setters uncalled.
                if (profile != null)
                {
                    o.Set(x => x.Street1, profile.Street1);
                    o.Set(x => x.Street2, profile.Street2);
                    o.Set(x => x.City, profile.City);
                    o.Set(x => x.Region, profile.Region);
                    o.Set(x => x.PostalCode, profile.PostalCode);
                    o.Set(x => x.Country, profile.Country);
                    o.Set(x => x.Code, profile.CustomId);
                    o.Set(x => x.Status, profile.Status);
                }
            });
        }

        public void VisitSheetsList(WireSheetList sheetList)
        {
            var emptyPugUrlSheets = sheetList.Select(x => x.Urls.Pug).Where(x => x == null).ToArray();
            // Sheets missing a pug URL only trigger a warning report. They are still deduplicated
            // and visited below.
            if (emptyPugUrlSheets.Any())
            {
                var e = new EmptyPugUrlException(changer.ProjectUid, emptyPugUrlSheets);
                e.ReportAsWarning(e.Message);
            }
            // Sheets sharing an Id collapse to one, and the last occurrence wins. For ids [a, b,
            // a], a warning is logged for "a" and two sheets are visited, with the second "a"
            // replacing the first.
            var uniqueSheets = sheetList.Dedup(x => x.Id,
                (key, duplicates) =>
            {
                Logger.LogWarning($"Multiple sheets found with the same Uid: {key}");
                return duplicates.Last();
            }).ToArray();
            foreach (var sheet in uniqueSheets)
            {
                VisitSheet(sheet);
            }
        }

        public void VisitProjectDigest(WireProjectDigest digest)
        {
            // Each definition is upserted first. Its ids are then handed to Preserve, and
            // Execute(true) runs last, so the preserve list matches exactly the definitions in
            // this digest.
            foreach (var stampDefinition in digest.StampDefinitions)
            {
                VisitStampDefinition(stampDefinition);
            }
            changer.Preserve<DbPunchDefinition>(
                digest.StampDefinitions.Select(x => x.Id).ToArray());

            changer.Execute(true);
        }

        public void VisitStampMeta(WireStampMeta stampMeta)
        {
            foreach (var definition in stampMeta.TaskTypeDefinitions)
            {
                VisitTaskTypeDefinition(definition);
            }
        }

        public void VisitSheet(WireSheet sheet)
        {
            // Both set uids are required. A sheet missing either one is reported and skipped
            // entirely, so neither its row nor its attachment links are written.
            if (sheet.HistorySetUid == null)
            {
                new CorruptBackendDataException($"Backend sent a sheet with a null history_set_uid, discarding sheet (projectUid: {changer.ProjectUid}, sheetUid: {sheet.Id})")
                    { SheetUid = sheet.Id }.ReportAsWarning();
                return;
            }

            if (sheet.VersionSetUid == null)
            {
                new CorruptBackendDataException($"Backend sent a sheet with a null version_set_uid, discarding sheet (projectUid: {changer.ProjectUid}, sheetUid: {sheet.Id})")
                    { SheetUid = sheet.Id }.ReportAsWarning();
                return;
            }

            changer.Upsert<DbSheet>(o =>
            {
                o.Set(x => x.Uid, sheet.Id);
                o.Set(x => x.Name, sheet.Name);
                o.Set(x => x.CreateTime, sheet.CreatedDate);
                // A null description is stored as an empty string rather than null.
                o.Set(x => x.Description, sheet.Description ?? string.Empty);
                o.Set(x => x.Height, sheet.Height);
                o.Set(x => x.PugUrl, sheet.Urls.Pug);
                o.Set(x => x.Tags, StringsEncoder.Encode(sheet.Tags));
                o.Set(x => x.UpdateTime, sheet.UpdatedDate);
                o.Set(x => x.Width, sheet.Width);
                o.Set(x => x.VersionSetId, sheet.VersionSetUid);
                o.Set(x => x.HistorySetId, sheet.HistorySetUid);
            });
            // One link row is written per attachment uid. Preserve is then called with the same
            // list, keyed by the sheet id.
            foreach (var attachmentUid in sheet.AttachmentUids)
            {
                changer.Upsert<DbSheetAttachment>(o =>
                {
                    o.Set(x => x.AttachmentId, attachmentUid);
                    o.Set(x => x.SheetId, sheet.Id);
                });
            }
            changer.Preserve(DatabaseChanger.PreserveSheetAttachments, sheet.Id, sheet.AttachmentUids);
        }

        public void VisitPunch(WirePunch punch)
        {
            foreach (var photoId in punch.PhotoIds.EmptyIfNull())
            {
                changer.Upsert<DbPunchPhoto>(o =>
                {
                    o.Set(x => x.PunchId, punch.Id);
                    o.Set(x => x.PhotoId, photoId);
                });
            }
            // Photo links are written and preserved before the task row itself. An empty or null
            // PhotoIds list preserves nothing for this task.
            changer.Preserve(DatabaseChanger.PreservePunchPhotos, punch.Id, punch.PhotoIds.EmptyIfNull().ToArray());

            changer.Upsert<DbPunch>(o =>
            {
                o.Set(x => x.Uid, punch.Id);
                o.Set(x => x.ArchivedBy, punch.ArchivedBy);
                // Nullable flags such as archived, deleted, cost impact and schedule impact are
                // stored as false when absent.
                o.Set(x => x.IsArchived, punch.IsArchived.GetValueOrDefault());
                o.Set(x => x.IsDeleted, punch.IsDeleted.GetValueOrDefault());
                // CreatedDate, UserCreatedDate and UpdatedDate are read with .Value. A task
                // arriving without any of them throws InvalidOperationException inside this
                // setter.
                o.Set(x => x.CreatedDate, punch.CreatedDate.Value);
                o.Set(x => x.UserCreatedDate, punch.UserCreatedDate.Value);
                o.Set(x => x.Assignees, punch.Assignees.GetJsonString());
                o.Set(x => x.Watchers, punch.Watchers.GetJsonString());
                o.Set(x => x.CreatedBy, punch.CreatedBy);
                o.Set(x => x.DeletedBy, punch.DeletedBy);
                o.Set(x => x.StartDate, punch.StartDate);
                o.Set(x => x.DueDate, punch.DueDate);
                o.Set(x => x.ClosedDate, punch.ClosedDate);
                o.Set(x => x.Description, punch.Description);
                o.Set(x => x.HasCostImpact, punch.HasCostImpact.GetValueOrDefault());
                o.Set(x => x.CostImpactDollars, punch.CostImpactDollars);
                o.Set(x => x.HasScheduleImpact, punch.HasScheduleImpact.GetValueOrDefault());
                o.Set(x => x.Number, punch.Number);
                o.Set(x => x.Room, punch.Room);
                o.Set(x => x.Title, punch.Title);
                o.Set(x => x.UpdatedDate, punch.UpdatedDate.Value);
                // A missing status defaults to Open, and a missing type defaults to the
                // enum-member string of TaskType.Issue.
                o.Set(x => x.Status, punch.Status ?? PunchStatus.Open);
                o.Set(x => x.ScheduleImpactMilliseconds, punch.ScheduleImpactMilliseconds);
                o.Set(x => x.IssueListId, punch.IssueListUid);
                o.Set(x => x.TaskTypeId, punch.Type ?? TaskType.Issue.ToEnumMemberString());
                o.Set(x => x.Category, punch.Category);
                o.Set(x => x.Pending, punch.Pending);
                o.Set(x => x.IsStampBased, punch.IsStampBased);
                o.Set(x => x.RootCauseUid, punch.RootCauseUid);
            });
        }

        public void VisitAnnotationsSyncResponse(WireAnnotationsSyncResponse annotationsSyncResponse)
        {
            // On a forced refresh, all local annotation state is wiped before the incoming sets
            // are applied. Photo ids are collected before the link rows that lead to them are
            // deleted, because afterwards they could no longer be found.
            if (annotationsSyncResponse.ForceRefresh)
            {
                // Step 1: Select IDs of all tasks with sheets (to specifically exclude sample annotations).
                var taskPhotos = TypedTable<DbPunchPhoto>.Instance;
                var photos = TypedTable<DbPhoto>.Instance;
                var sheetTaskIds =
                    SqlRetryUtils.ProjectDb(changer.ProjectUid,
                        db => db.Annotations.Where(x => x.PunchId != null).Select(x => x.PunchId).ToArray());
                var taskPhotoIds = new List<string>();
                // Ids are queried in chunks of at most 999 values each. For example, 2500 task ids
                // become three lookups of 999, 999 and 502.
                foreach (var page in sheetTaskIds.Partition(999))
                {
                    taskPhotoIds.AddRange(
                        SqlRetryUtils.ProjectDb(changer.ProjectUid,
                            db => db.PunchPhotos.Where(x => page.Contains(x.PunchId)).Select(x => x.PhotoId)
                                .ToArray())
                    );
                }

                // Step 2: Select the IDs of all annotation photos, then delete all annotations.
                var annotationPhotoIds = SqlRetryUtils.ProjectDb(changer.ProjectUid,
                    db => db.AnnotationPhotos.Select(x => x.PhotoId).ToArray());
                // Annotation photo links are deleted before the annotations themselves. Both
                // statements share the transaction of this retry block.
                SqlRetryUtils.RetryOnDeadlockAndTimeouts(changer.ProjectUid, db =>
                {
                    db.Connection.Execute($"DELETE FROM {Table<DbAnnotationPhoto>.Name}", transaction: db.Transaction);
                    db.Connection.Execute($"DELETE FROM {Table<DbAnnotation>.Name}", transaction: db.Transaction);
                });

                // Step 3: Delete photos associated with drawings and sheet tasks
                SqlRetryUtils.RetryOnDeadlockAndTimeouts(changer.ProjectUid, db =>
                {
                    // Only photo links belonging to sheet tasks are deleted here. Links for tasks
                    // with no annotation row are untouched.
                    foreach (var page in sheetTaskIds.Partition(999))
                    {
                        db.Connection.Execute(
                            $"DELETE FROM {taskPhotos} " +
                            "WHERE " + taskPhotos.Column<string>(x => x.PunchId) +
                            " IN @sheetTaskIds",
                            new {sheetTaskIds = page},
                            transaction: db.Transaction
                        );
                    }
                });

                SqlRetryUtils.RetryOnDeadlockAndTimeouts(changer.ProjectUid, db =>
                {
                    // The task photo ids and annotation photo ids gathered earlier are combined
                    // and deleted in chunks of 999. Each DELETE runs inside this block's
                    // transaction.
                    foreach (var page in taskPhotoIds.Concat(annotationPhotoIds).Partition(999))
                    {
                        db.Connection.Execute(
                            $"DELETE FROM {photos} " +
                            "WHERE " + photos.Column<string>(x => x.Uid) + " IN @photoIds",
                            new {photoIds = page},
                            transaction: db.Transaction
                        );
                    }
                });
            }
            // Current annotations are applied before deleted ones. This runs whether or not a
            // refresh happened.
            annotationsSyncResponse.Current.Accept(this);
            annotationsSyncResponse.Deleted.Accept(this);
            // The user version and next sync token are written after both annotation sets have
            // been visited.
            changer.Upsert<DbProject>(o =>
            {
                o.Set(p => p.Uid, changer.ProjectUid);
                o.Set(p => p.PersonalAnnotationsServerVersion, annotationsSyncResponse.UserVersion);
                o.Set(p => p.AnnotationSyncToken, annotationsSyncResponse.NextSyncToken);
            });
        }
    }
}
