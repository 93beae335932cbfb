/*
 * Collects pending database work in memory and applies it in one pass: raw SQL queued by
 * Statement, rows queued by Upsert and merged per entity type on that type's registered key
 * properties, uids queued by Delete, and preserve lists marking which existing rows or child rows
 * to keep. Execute runs the statements, then one bulk upsert of all queued rows, then
 * PerformDeletes, a fixed-order cascade in which earlier steps turn preserve lists and parent
 * deletes into more queued deletes for later steps. Per-type insert, update and delete totals
 * gather in Counts. Update plans found orphaned by the deletes go to the static
 * OnOrphanedPlansRemoved callback and are then deleted.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using DordeTor.Library.Utils;
using DordeTor.Library.Repositories;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils.BulkDbOperations;
using DordeTor.Library.Utils.Entities;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Database.Changers
{
    /// <summary>
    /// An instance can be executed more than once: statements and changes are cleared after each
    /// pass, while Counts and the identifiers persist.
    /// </summary>
    public class DatabaseChanger
    {
        /// <summary>
        /// Passed to the retry helper and to BulkUpsert; when it is null, PerformDeletes returns
        /// before deleting anything.
        /// </summary>
        public string ProjectUid { get; private set; }
        public string UserUid { get; private set; }
        /// <summary>
        /// One zero-initialised (Inserted, Updated, Deleted) entry per entity type listed by
        /// EntityMetaDataManager. Execute adds the bulk upsert totals and DeleteByUids adds deleted
        /// row counts. Nothing here resets the entries, so they keep growing over successive
        /// Execute calls on one instance. A type without an entry makes those indexer reads throw
        /// KeyNotFoundException.
        /// </summary>
        public Dictionary<Type, (int Inserted, int Updated, int Deleted)> Counts { get; } = EntityMetaDataManager.GetMetaData().ToDictionary(
            x => x.EntityType, _ => (Inserted: 0, Updated: 0, Deleted: 0)
        );

        /// <summary>
        /// Uids that DeleteByUids refuses to delete. Execute fills it from
        /// ChangeSetsRepository.MapCreateTargetIds only when orphaned plans are to be deleted, and
        /// clears it after the deletes, so in other passes it is null or empty and filters nothing.
        /// </summary>
        private HashSet<string> keepUids;
        /// <summary>
        /// Pending upserts, deletes and preserve lists, one EntityChanges per entity type, created
        /// on first use by GetChanges; PerformDeletes also adds to it while it runs.
        /// </summary>
        private readonly Dictionary<Type, EntityChanges> changes = new Dictionary<Type, EntityChanges>();
        /// <summary>
        /// Raw SQL with its parameters, run in the order added and before any upsert or delete; the
        /// logging key only groups the log summary.
        /// </summary>
        private readonly List<(string loggingKey, string sql, object values)> statements = new List<(string loggingKey, string sql, object values)>();
        /// <summary>
        /// Static, so one callback serves every instance. PerformDeletes invokes it with the
        /// orphaned plan ids right before deleting those plans, and a null value throws a
        /// NullReferenceException at that call.
        /// </summary>
        public static Action<string[]> OnOrphanedPlansRemoved;

        public DatabaseChanger(string projectUid, string userUid = null)
        {
            ProjectUid = projectUid;
            UserUid = userUid;
            // Only logs when the callback is missing; construction still succeeds, so the absence
            // matters again only once orphaned plans are found.
            if (OnOrphanedPlansRemoved == null)
            {
                Logger.LogError($"You need to set {nameof(OnOrphanedPlansRemoved)} prior to creating a database changer.");
            }
        }

        /// <summary>
        /// The new ProjectUid is used by later Execute calls for the retry helper, the bulk upsert
        /// and the null check that skips deletes.
        /// </summary>
        public void SetIdentifiers(string projectUid, string userUid)
        {
            ProjectUid = projectUid;
            UserUid = userUid;
        }

        /// <summary>
        /// Returns the type's EntityChanges, creating it with empty collections on first request,
        /// so callers never get null lists for a type they have touched. Merely calling this makes
        /// changes non-empty, which is enough for Execute to run the upsert and delete phase.
        /// </summary>
        private EntityChanges GetChanges(Type type)
        {
            return changes.GetOrAdd(type, () => new EntityChanges
            {
                EntityType = type,
                Upserts = new List<DbChangedObject>(),
                UpsertsByKey = new Dictionary<object, DbChangedObject>(),
                PreservedChildren = new Dictionary<string, DbPreservedChildren>(),
                PreservedEntities = new List<DbPreservedEntities>(),
                DeletedEntityUids = new List<string>()
            });
        }

        /// <summary>
        /// Looks the type up in the static upsertBehaviors table; a type with no entry throws, so
        /// every entity passed to Upsert must be registered there.
        /// </summary>
        private DbUpsertBehavior GetUpsertBehavior(Type entityType)
        {
            if (!upsertBehaviors.TryGetValue(entityType, out var behavior))
            {
                throw new Exception($"You must register a behavior for {entityType} to use it with upserts.");
            }

            return behavior;
        }

        public void Statement(string loggingKey, string sql, object values)
        {
            statements.Add((loggingKey, sql, values));
        }

        /// <summary>
        /// Builds an untyped DbChangedObject from the type's registered behavior.
        /// </summary>
        public void Upsert(Type entityType, Action<DbChangedObject> assignments)
        {
            Upsert(entityType, assignments, behavior => new DbChangedObject(entityType, behavior));
        }

        /// <summary>
        /// Builds a typed DbChangedObject and casts it back inside the assignment callback, so the
        /// caller works with the typed form while the shared merge logic sees the base type.
        /// </summary>
        public void Upsert<TDbObject>(Action<DbChangedObject<TDbObject>> assignments) where TDbObject : DbObject
        {
            Upsert(typeof(TDbObject), x => assignments((DbChangedObject<TDbObject>) x), behavior => new DbChangedObject<TDbObject>(behavior));
        }

        /// <summary>
        /// Creates the object from the registered behavior, lets the caller assign fields, then
        /// derives a key from the behavior's key properties. Rows with an equal key within this
        /// changer collapse into one: for DbRolePermission, keyed on RoleId and PermissionName, two
        /// calls with RoleId r1 and PermissionName Edit yield one queued row. The key is read after
        /// assignments run, so key fields must hold their values once the callback returns.
        /// </summary>
        public void Upsert(Type entityType, Action<DbChangedObject> assignments, Func<DbUpsertBehavior, DbChangedObject> objFactory)
        {
            var behavior = GetUpsertBehavior(entityType);
            var obj = objFactory(behavior);
            assignments(obj);
            // Key values are read by property name from the filled object and combined by ToKey
            // into the dictionary key.
            var key = behavior.KeyProperties
                .Select(x => obj[x.Name])
                .ToKey();
            var changes = GetChanges(entityType);
            // On a match, every field of the new object is passed to Set on the first one; the new
            // object is dropped and the row keeps its first position in Upserts.
            if (changes.UpsertsByKey.TryGetValue(key, out var existingObj))
            {
                foreach (var kvp in obj)
                {
                    existingObj.Set(kvp.Key, kvp.Value);
                }
            }
            else
            {
                changes.Upserts.Add(obj);
                changes.UpsertsByKey[key] = obj;
            }
        }

        /// <summary>
        /// Tables with a column pointing at a photo or at a target uid. They are the dependents for
        /// photo deletes through the photo preserve behaviors, and GetOrphanedUids uses them to
        /// decide whether a photo is still referenced.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> PhotoDependents = new[]
        {
            DbDeleteDependent.Create<DbAnnotationPhoto>(x => x.PhotoId, true),
            DbDeleteDependent.Create<DbPunchPhoto>(x => x.PhotoId, true),
            DbDeleteDependent.Create<DbRfiReference>(x => x.TargetUid, true),
            DbDeleteDependent.Create<DbFieldReportReference>(x => x.TargetUid, true)
        };
        public static readonly IReadOnlyList<DbDeleteDependent> SnapshotDependents = new[]
        {
            DbDeleteDependent.Create<DbRfiReference>(x => x.TargetUid, true),
            DbDeleteDependent.Create<DbFieldReportReference>(x => x.TargetUid, true)
        };
        /// <summary>
        /// Passed as dependents when annotations themselves are deleted.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> PunchDependents = new[] { DbDeleteDependent.Create<DbAnnotation>(x => x.PunchId, false) };
        /// <summary>
        /// Used as the dependents of PreserveUserGroupMembers.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> UserDependents = new[] { DbDeleteDependent.Create<DbUserEntitlement>(x => x.UserId, true) };
        public static readonly IReadOnlyList<DbDeleteDependent> ProjectUserDependents = new[] { DbDeleteDependent.Create<DbUserGroupMember>(x => x.UserId, true) };
        /// <summary>
        /// Passed when attachments are deleted, covering annotations linking to an attachment,
        /// child attachments through DocumentParentId, and references whose TargetUid is the
        /// attachment.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> AttachmentDependents = new[]
        {
            DbDeleteDependent.Create<DbAnnotation>(x => x.LinkToAttachmentId, true),
            DbDeleteDependent.Create<DbAttachment>(x => x.DocumentParentId, true),
            DbDeleteDependent.Create<DbRfiReference>(x => x.TargetUid, true),
            DbDeleteDependent.Create<DbFieldReportReference>(x => x.TargetUid, true)
        };
        public static readonly IReadOnlyList<DbDeleteDependent> RfiDependents = new[]
        {
            DbDeleteDependent.Create<DbAnnotation>(x => x.LinkToRfiId, true)
        };
        public static readonly IReadOnlyList<DbDeleteDependent> WorkflowRfiAnswerDependents = new[]
        {
            DbDeleteDependent.Create<DbWorkflowRfiAnswerReference>(x => x.WorkflowRfiAnswerId, true)
        };
        public static readonly IReadOnlyList<DbDeleteDependent> WorkflowRfiStatusDependents = new[]
        {
            DbDeleteDependent.Create<DbWorkflowRfi>(x => x.StatusId, true)
        };
        /// <summary>
        /// Passed when sheets are deleted: annotations by LinkToSheetId and sheet attachment links
        /// by SheetId.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> SheetDependents = new[]
        {
            DbDeleteDependent.Create<DbAnnotation>(x => x.LinkToSheetId, false),
            DbDeleteDependent.Create<DbSheetAttachment>(x => x.SheetId, true)
        };

        /// <summary>
        /// Passed when upload groups are deleted, naming sheets by UploadGroupId.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> UploadGroupDependents = new[]
        {
            DbDeleteDependent.Create<DbSheet>(x => x.UploadGroupId, true)
        };

        /// <summary>
        /// Passed when task type definitions are deleted, naming punches by TaskTypeId.
        /// </summary>
        public static readonly IReadOnlyList<DbDeleteDependent> TaskTypeDependents = new[]
        {
            DbDeleteDependent.Create<DbPunch>(x => x.TaskTypeId, true)
        };

        /// <summary>
        /// Appends uids to the type's delete list without removing duplicates. Nothing touches the
        /// database until Execute, and PerformDeletes reads these lists only for types it has a
        /// step for.
        /// </summary>
        public void Delete(Type entityType, params string[] uids)
        {
            GetChanges(entityType).DeletedEntityUids.AddRange(uids);
        }

        /// <summary>
        /// PerformDeletes also calls this itself to queue cascaded deletes for steps that run later
        /// in the same pass.
        /// </summary>
        public void Delete<TDbEntity>(params string[] uids)
        {
            GetChanges(typeof(TDbEntity)).DeletedEntityUids.AddRange(uids);
        }

        /// <summary>
        /// Deletes by uid and returns the Uid of each deleted row.
        /// </summary>
        private string[] DeleteByUids<TDbEntity>(
            DatabaseContext db,
            List<string> orphanedPlanIds,
            IReadOnlyList<string> uids,
            Expression<Func<TDbEntity, object>> uidProperty = null,
            IEnumerable<DbDeleteDependent> dependents = null) where TDbEntity : DbObject
        {
            return DeleteByUids<TDbEntity>(db, orphanedPlanIds, uids, x => x.Uid, uidProperty, dependents);
        }

        /// <summary>
        /// Deletes TDbEntity rows for the uids, passing uidProperty and dependents through to the
        /// bulk delete, and returns propertyOnEntityToReturn of each deleted row. Photo links use
        /// this to return PhotoId, so the caller can check the photos themselves. It also adds the
        /// count of returned values to Counts and collects update plan ids that
        /// GetOrphanedUpdatePlanIds reports for the uids.
        /// </summary>
        private string[] DeleteByUids<TDbEntity>(
            DatabaseContext db,
            List<string> orphanedPlanIds,
            IReadOnlyList<string> uids,
            Expression<Func<TDbEntity, string>> propertyOnEntityToReturn,
            Expression<Func<TDbEntity, object>> uidProperty = null,
            IEnumerable<DbDeleteDependent> dependents = null) where TDbEntity : DbObject
        {
            // An empty list returns at once, with no log, no count change and no orphaned plan
            // lookup.
            if (uids.Count == 0)
            {
                return Array.Empty<string>();
            }

            // Uids found in keepUids are removed before the delete. Example: uids a, b, c with
            // keepUids {b} leave a and c, and the log reports one prevented row, b.
            if (keepUids != null && keepUids.Count > 0)
            {
                var filtered = uids.Except(keepUids);
                if (filtered.Count() != uids.Count())
                {
                    var blocked = keepUids.Intersect(uids);
                    Logger.LogInfo($"Preventing {blocked.Count()} rows from being deleted. {string.Join(",", blocked)}");
                }

                uids = filtered.ToArray();
            }

            Logger.LogInfo($"Deleting {uids.Count} rows from table {typeof(TDbEntity).Name}");

            var deleted = db.Bulk<TDbEntity>().DeleteByUids(uids, propertyOnEntityToReturn, uidProperty, dependents);
            // Adds deleted.Length, the number of values returned for deleted rows, to the Deleted
            // part of the entry, keeping Inserted and Updated as they were.
            var (inserted, updated, deletedCount) = Counts[typeof(TDbEntity)];
            Counts[typeof(TDbEntity)] = (inserted, updated, deletedCount + deleted.Length);
            // The lookup uses the filtered uids and runs after the delete; ids collect across the
            // whole PerformDeletes pass and are acted on at its end.
            orphanedPlanIds.AddRange(db.GetOrphanedUpdatePlanIds(uids));
            return deleted;
        }

        /// <summary>
        /// A preserve behavior names a parent type, a child type and the child column holding the
        /// parent uid. Preserve records, per parent, which children to keep, and PerformDeletes
        /// turns that into child deletes. The three-type form also names the child column pointing
        /// at a third table, that table's key and the dependents checked for it.
        /// </summary>
        public static readonly DbPreserveBehavior PreserveRolePermissions = DbPreserveBehavior.Create<DbRole, DbRolePermission>(x => x.RoleId);
        public static readonly DbPreserveBehavior PreserveAnnotationPhotos = DbPreserveBehavior.Create<DbAnnotation, DbAnnotationPhoto, DbPhoto>(
            x => x.AnnotationId, x => x.PhotoId, x => x.Uid, PhotoDependents
        );
        public static readonly DbPreserveBehavior PreservePunchPhotos = DbPreserveBehavior.Create<DbPunch, DbPunchPhoto, DbPhoto>(
            x => x.PunchId, x => x.PhotoId, x => x.Uid, PhotoDependents
        );
        public static readonly DbPreserveBehavior PreservePunchAnnotations = DbPreserveBehavior.Create<DbPunch, DbAnnotation>(x => x.PunchId);
        public static readonly DbPreserveBehavior PreserveChanges = DbPreserveBehavior.Create<DbChangeSet, DbChange>(x => x.ChangeSetId);
        public static readonly DbPreserveBehavior PreserveRfiReferences = DbPreserveBehavior.Create<DbRfi, DbRfiReference>(x => x.RfiId);
        public static readonly DbPreserveBehavior PreserveWorkflowRfiReferences = DbPreserveBehavior.Create<DbWorkflowRfi, DbWorkflowRfiReference>(x => x.WorkflowRfiId);
        public static readonly DbPreserveBehavior PreserveWorkflowRfiAnswerReferences =  DbPreserveBehavior.Create<DbWorkflowRfiAnswer, DbWorkflowRfiAnswerReference>(x => x.WorkflowRfiAnswerId);
        public static readonly DbPreserveBehavior PreserveUserGroupMembers = DbPreserveBehavior.Create<DbUserGroup, DbUserGroupMember, DbUser>(
            x => x.UserGroupId,
            x => x.UserId,
            x => x.Uid,
            UserDependents
        );
        public static readonly DbPreserveBehavior PreserveSheetAttachments = DbPreserveBehavior.Create<DbSheet, DbSheetAttachment, DbAttachment>(
            x => x.SheetId,
            x => x.AttachmentId,
            x => x.Uid,
            new DbDeleteDependent[0]
        );
        public static readonly DbPreserveBehavior PreserveFieldReportTypePermissions = DbPreserveBehavior.Create<DbFieldReportType, DbFieldReportTypePermission>(x => x.FieldReportTypeId);
        public static readonly DbPreserveBehavior PreserveFieldReportReferences = DbPreserveBehavior.Create<DbFieldReport, DbFieldReportReference>(x => x.FieldReportId);
        /// <summary>
        /// Upsert behaviors give the key properties that identify a row for merging in Upsert, plus
        /// an optional map from field name to a value factory. Plain entities are keyed on Uid
        /// alone.
        /// </summary>
        private static readonly DbUpsertBehavior upsertEntity = new DbUpsertBehavior(new DbKeyProperty[] { "Uid" });
        /// <summary>
        /// Projects add a DownloadTypes entry whose factory returns DownloadTypes.Default.
        /// </summary>
        private static readonly DbUpsertBehavior upsertProject = new DbUpsertBehavior(new DbKeyProperty[] { "Uid" }, new Dictionary<string, Func<object>>
        {
            ["DownloadTypes"] = () => DownloadTypes.Default
        });
        /// <summary>
        /// Role permissions are keyed on RoleId and PermissionName. Their Uid factory makes a fresh
        /// Guid string each time it runs, and since Uid is not a key property it plays no part in
        /// the merge.
        /// </summary>
        private static readonly DbUpsertBehavior upsertRolePermission = new DbUpsertBehavior(new DbKeyProperty[] { "RoleId", "PermissionName" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        /// <summary>
        /// Link rows such as annotation photos are keyed on the pair of ids they join, here
        /// AnnotationId and PhotoId.
        /// </summary>
        private static readonly DbUpsertBehavior upsertAnnotationPhoto = new DbUpsertBehavior(new[] { new DbKeyProperty("AnnotationId", "Uid"), new DbKeyProperty("PhotoId", "Uid") }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertPunchPhoto = new DbUpsertBehavior(new[] { new DbKeyProperty("PunchId", "Uid"), new DbKeyProperty("PhotoId", "Uid") }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertRfiReference = new DbUpsertBehavior(new DbKeyProperty[] { "RfiId", "TargetUid" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertWorkflowRfiReference = new DbUpsertBehavior(new DbKeyProperty[] { "WorkflowRfiId", "TargetUid", "Type" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertWorkflowRfiAnswerReference = new DbUpsertBehavior(new DbKeyProperty[] { "WorkflowRfiAnswerId", "TargetUid", "Type" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        /// <summary>
        /// Journal entries are keyed on Sequence alone, so two entries with the same Sequence
        /// queued on one changer merge into one row.
        /// </summary>
        private static readonly DbUpsertBehavior upsertRfiJournalEntry = new DbUpsertBehavior(new DbKeyProperty[] { "Sequence" });
        private static readonly DbUpsertBehavior upsertUserGroupMember = new DbUpsertBehavior(new[] { new DbKeyProperty("UserGroupId", "Uid"), new DbKeyProperty("UserId", "Uid") }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        //worth noting that the Uid property is synthetic, and the uniqueness of this row is ensured by the composite of SheetId-AttachmentId
        private static readonly DbUpsertBehavior upsertSheetAttachment = new DbUpsertBehavior(new[] { new DbKeyProperty("SheetId", "Uid"), new DbKeyProperty("AttachmentId", "Uid") }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertFieldReportReference = new DbUpsertBehavior(new DbKeyProperty[] { "TargetUid", "FieldReportId" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        // see DbFieldReportTypePermission
        private static readonly DbUpsertBehavior upsertFieldReportTypePermission = new DbUpsertBehavior(new DbKeyProperty[] { "EntityType", "EntityUid", "FieldReportTypeId", "Permission" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertPgFormSchemaInstances = new DbUpsertBehavior(new DbKeyProperty[] { "FormId", "SchemaId" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        private static readonly DbUpsertBehavior upsertPgFormValues = new DbUpsertBehavior(new DbKeyProperty[] { "ValueName", "SchemaId", "RowUid" }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        /// <summary>
        /// Project entitlements are keyed on EntitlementType alone.
        /// </summary>
        private static readonly DbUpsertBehavior upsertProjectEntitlements = new DbUpsertBehavior(new DbKeyProperty[] { "EntitlementType" });
        private static readonly DbUpsertBehavior upsertBimModelSheetMapping = new DbUpsertBehavior(new[] { new DbKeyProperty("SheetUid", "Uid"), new DbKeyProperty("ModelUid", "Uid") }, new Dictionary<string, Func<object>>
        {
            ["Uid"] = () => Guid.NewGuid().ToString()
        });
        /// <summary>
        /// Every type passed to Upsert must appear here, or GetUpsertBehavior throws. Several types
        /// share one behavior instance.
        /// </summary>
        private static Dictionary<Type, DbUpsertBehavior> upsertBehaviors = new Dictionary<Type, DbUpsertBehavior>
        {
            [typeof(DbUser)] = upsertEntity,
            [typeof(DbProject)] = upsertProject,
            [typeof(DbAnnotation)] = upsertEntity,
            [typeof(DbAttachment)] = upsertEntity,
            [typeof(DbDocumentVersion)] = upsertEntity,
            [typeof(DbSheetText)] = upsertEntity,
            [typeof(DbSheet)] = upsertEntity,
            [typeof(DbComment)] = upsertEntity,
            [typeof(DbRfi)] = upsertEntity,
            [typeof(DbRfiStatus)] = upsertEntity,
            [typeof(DbWorkflowRfi)] = upsertEntity,
            [typeof(DbWorkflowRfiReference)] = upsertWorkflowRfiReference,
            [typeof(DbWorkflowRfiStatus)] = upsertEntity,
            [typeof(DbWorkflowRfiAnswer)] = upsertEntity,
            [typeof(DbWorkflowRfiAnswerReference)] = upsertWorkflowRfiAnswerReference,
            [typeof(DbPunch)] = upsertEntity,
            [typeof(DbPhoto)] = upsertEntity,
            [typeof(DbPunchDefinition)] = upsertEntity,
            [typeof(DbRole)] = upsertEntity,
            [typeof(DbSnapshot)] = upsertEntity,
            [typeof(DbAnnotationPhoto)] = upsertAnnotationPhoto,
            [typeof(DbPunchPhoto)] = upsertPunchPhoto,
            [typeof(DbProjectUser)] = upsertEntity,
            [typeof(DbRestrictedUser)] = upsertEntity,
            [typeof(DbRolePermission)] = upsertRolePermission,
            [typeof(DbChangeSet)] = upsertEntity,
            [typeof(DbChange)] = upsertEntity,
            [typeof(DbUpdatePlan)] = upsertEntity,
            [typeof(DbUpdateTask)] = upsertEntity,
            [typeof(DbUpdateChange)] = upsertEntity,
            [typeof(DbLegacyMigration)] = upsertEntity,
            [typeof(DbMigration)] = upsertEntity,
            [typeof(DbIssueList)] = upsertEntity,
            [typeof(DbHistorySet)] = upsertEntity,
            [typeof(DbVersionSet)] = upsertEntity,
            [typeof(DbUploadGroup)] = upsertEntity,
            [typeof(DbRfiJournalEntry)] = upsertRfiJournalEntry,
            [typeof(DbRfiReference)] = upsertRfiReference,
            [typeof(DbUserEvent)] = upsertEntity,
            [typeof(DbUserGroup)] = upsertEntity,
            [typeof(DbUserGroupMember)] = upsertUserGroupMember,
            [typeof(DbUserEntitlement)] = upsertEntity,
            [typeof(DbSheetAttachment)] = upsertSheetAttachment,
            [typeof(DbFieldReportType)] = upsertEntity,
            [typeof(DbFieldReport)] = upsertEntity,
            [typeof(DbWeather)] = upsertEntity,
            [typeof(DbFieldReportReference)] = upsertFieldReportReference,
            [typeof(DbFieldReportTypePermission)] = upsertFieldReportTypePermission,
            [typeof(DbPgForm)] = upsertEntity,
            [typeof(DbPgFormSchema)] = upsertEntity,
            [typeof(DbPgFormSchemaInstance)] = upsertPgFormSchemaInstances,
            [typeof(DbPgFormValue)] = upsertPgFormValues,
            [typeof(DbFieldReportFile)] = upsertEntity,
            [typeof(DbTaskTypeDefinition)] = upsertEntity,
            [typeof(DbUserInvitation)] = upsertEntity,
            [typeof(DordeTor.Library.Feature.Frameworks.WhatsNew.Contentful.NewFeatureEntry)] = upsertEntity,
            [typeof(DbWorkflowRfiHistoryEvent)] = upsertEntity,
            [typeof(DbBimLocation)] = upsertEntity,
            [typeof(DbHourlyWeather)] = upsertEntity,
            [typeof(DbProjectEntitlement)] = upsertProjectEntitlements,
            [typeof(DbBimModel)] = upsertEntity,
            [typeof(DbBimModelSheetMapping)] = upsertBimModelSheetMapping,
            [typeof(DbProjectHistoryEvent)] = upsertEntity,
            [typeof(DbRootCauseCategory)] = upsertEntity,
            [typeof(DbRootCause)] = upsertEntity
        };

        /// <summary>
        /// Stores the children to keep under the child type, keyed by parent uid, so a second call
        /// for the same parent replaces the first list. PerformDeletes calls it with an empty array
        /// for a deleted parent so that none of that parent's children are kept.
        /// </summary>
        public void Preserve(DbPreserveBehavior preserveBehavior, string parentUid, string[] preservedUids)
        {
            GetChanges(preserveBehavior.ChildType).PreservedChildren[parentUid] = new DbPreservedChildren(preserveBehavior, parentUid, preservedUids);
        }

        /// <summary>
        /// Appends a list of uids to keep for a whole table. PerformDeletes flattens all lists of a
        /// type with SelectMany, so several calls add up.
        /// </summary>
        public void Preserve<TDbEntity>(string[] preservedUids) where TDbEntity : DbObject
        {
            GetChanges(typeof(TDbEntity)).PreservedEntities.Add(new DbPreservedEntities(Table<TDbEntity>.Name, preservedUids));
        }

        /// <summary>
        /// Does nothing when neither statements nor changes are queued; otherwise the retry helper
        /// supplies the DatabaseContext for each attempt.
        /// </summary>
        public void Execute(bool deleteOrphanedPlans = true)
        {
            if (changes.Count > 0 || statements.Count > 0)
            {
                // The whole batch runs inside the retry helper. Statements and changes are cleared
                // only at the end of a pass, so a deadlock or timeout retry runs them again, and
                // starts again from the counts before the first pass.
                var counts = Counts.ToArray();
                SqlRetryUtils.RetryOnDeadlockAndTimeouts(ProjectUid, db =>
                {
                    foreach (var (type, value) in counts)
                    {
                        Counts[type] = value;
                    }

                    Execute(db, deleteOrphanedPlans);
                });
            }
        }

        /// <summary>
        /// Runs the queued work on a context the caller supplies: statements first, then the bulk
        /// upsert, then the deletes. Calling it directly skips the retry and the restoring of
        /// Counts that the parameterless overload does.
        /// </summary>
        public void Execute(DatabaseContext db, bool deleteOrphanedPlans = true)
        {
            if (statements.Count > 0)
            {
                PerformStatements(db);
            }

            // Queued deletes and preserve lists also live in changes, so this block runs even for
            // a pass that only deletes.
            if (changes.Count > 0)
            {
               // BulkUpsert returns per-type totals; Item1 is added to Inserted and Item2 to
               // Updated.
               var counts = db.BulkUpsert(changes.Values.ToArray(), ProjectUid);
             
                foreach (var (type, value) in counts)
                {
                    var (inserted, updated, deleted) = Counts[type];
                    Counts[type] = (inserted + value.Item1, updated + value.Item2, deleted);
                }

                // The keep set is read after the upsert and before the deletes that consult it.
                if (deleteOrphanedPlans)
                {
                    keepUids = ChangeSetsRepository.MapCreateTargetIds(db);
                }
                // Deletes run after upserts, so a row both upserted and queued for delete in one
                // pass is written first and then goes through the delete steps.
                PerformDeletes(db, deleteOrphanedPlans);
                keepUids?.Clear();
                // Cleared only after a full pass, which includes the deletes and preserve lists
                // PerformDeletes added itself.
                changes.Clear();
            }

            // Statements are dropped even when changes was empty.
            statements.Clear();
        }

        private void PerformStatements(DatabaseContext db)
        {
            // Example summary: three statements keyed Photos and one keyed Users give "3 Photos, 1
            // Users", logged before and after the run.
            var statementCountString = string.Join(", ",
                statements.GroupBy(x => x.loggingKey)
                    .Select(x => $"{x.Count()} {x.Key}")
            );

            Logger.LogInfo($"Executing {statementCountString} statements");

            foreach (var statement in statements)
            {
                // Each statement runs through Dapper on the context's connection and transaction,
                // one call per statement in queue order; a throwing statement leaves the remaining
                // ones unrun.
                db.Connection.Execute(statement.sql, statement.values, db.Transaction);
            }

            Logger.LogInfo($"Executed {statementCountString} statements");
        }

        /// <summary>
        /// Applies queued deletes in a fixed order. Steps that resolve preserve lists or parent
        /// deletes often queue more work with Delete or Preserve rather than deleting at once, and
        /// a later step reads those queues. Moving a step above the step that feeds it would leave
        /// the queued uids unprocessed.
        /// </summary>
        private void PerformDeletes(DatabaseContext db, bool deleteOrphanedPlans)
        {
            // Without a project uid nothing is deleted, and Execute then clears the queued deletes
            // and preserve lists with the rest of changes.
            if (ProjectUid == null)
            {
                return;
            }

            // Collects update plan ids from every DeleteByUids call in this pass; they are handled
            // at the end.
            var orphanedPlanIds = new List<string>();
            var preserveRoleEntitlements = changes.Get(typeof(DbProjectEntitlement))?.PreservedEntities;
            if (preserveRoleEntitlements.AnyAndNotNull())
            {
                // Project entitlements that GetDeletedUids reports for the preserved uids are
                // deleted at once.
                var entitlementuids = db.Bulk<DbProjectEntitlement>().GetDeletedUids(preserveRoleEntitlements.SelectMany(x => x.PreservedUids).ToArray());
                DeleteByUids<DbProjectEntitlement>(db, orphanedPlanIds, entitlementuids);
            }

            var preserveRfiReferences = changes.Get(typeof(DbWorkflowRfiReference))?.PreservedChildren.Values
                .ToList();
            if (preserveRfiReferences.AnyAndNotNull())
            {
                var parentUids = preserveRfiReferences.Select(x => x.ParentUid).ToArray();
                // Workflow RFI references are compared on TargetUid against each parent's
                // preserved list, and the returned uids are deleted at once; the legacy and answer
                // reference steps below follow the same pattern.
                var deleteRfiReferenceUids = db.Bulk<DbWorkflowRfi, DbWorkflowRfiReference>().GetDeletedUids(
                    x => x.WorkflowRfiId, parentUids, preserveRfiReferences, x => x.TargetUid
                );
                DeleteByUids<DbWorkflowRfiReference>(db, orphanedPlanIds, deleteRfiReferenceUids);
            }

            var preserveRfiLegacyReferences = changes.Get(typeof(DbRfiReference))?.PreservedChildren.Values
                .ToList();
            if (preserveRfiLegacyReferences.AnyAndNotNull())
            {
                var parentUids = preserveRfiLegacyReferences.Select(x => x.ParentUid).ToArray();
                var deleteRfiReferenceUids = db.Bulk<DbRfi, DbRfiReference>().GetDeletedUids(
                    x => x.RfiId, parentUids, preserveRfiLegacyReferences, x => x.TargetUid
                );
                DeleteByUids<DbRfiReference>(db, orphanedPlanIds, deleteRfiReferenceUids);
            }

            var preserveRfiAnswerReferences = changes.Get(typeof(DbWorkflowRfiAnswerReference))?.PreservedChildren.Values
                .ToList();
            if (preserveRfiAnswerReferences.AnyAndNotNull())
            {
                var parentUids = preserveRfiAnswerReferences.Select(x => x.ParentUid).ToArray();
                var deleteRfiReferenceUids = db.Bulk<DbWorkflowRfiAnswer, DbWorkflowRfiAnswerReference>().GetDeletedUids(
                    x => x.WorkflowRfiAnswerId, parentUids, preserveRfiAnswerReferences, x => x.TargetUid
                );
                DeleteByUids<DbWorkflowRfiAnswerReference>(db, orphanedPlanIds, deleteRfiReferenceUids);
            }

            var preservedSheets = changes.Get(typeof(DbSheet))?.PreservedEntities;
            if (preservedSheets.AnyAndNotNull())
            {
                var unpreservedSheetUids = db.Bulk<DbSheet>().GetDeletedUids(preservedSheets.SelectMany(x => x.PreservedUids).ToArray());
                // Sheets outside the preserved list are only queued, so the next step also handles
                // their annotations and sheet attachment links.
                Delete<DbSheet>(unpreservedSheetUids);
            }

            var deletedSheets = changes.Get(typeof(DbSheet))?.DeletedEntityUids;
            if (deletedSheets.AnyAndNotNull())
            {
                // Annotations on deleted sheets are queued for the annotation steps below, while
                // sheet attachment links are deleted here.
                var deletedSheetAnnotations = db.Bulk<DbSheet, DbAnnotation>().GetChildUids(x => x.SheetId, deletedSheets, null);
                Delete<DbAnnotation>(deletedSheetAnnotations);
                var deleteSheetAttachments = db.Bulk<DbSheet, DbSheetAttachment>().GetChildUids(x => x.SheetId, deletedSheets, null);
                DeleteByUids<DbSheetAttachment>(db, orphanedPlanIds, deleteSheetAttachments);
            }

            var preservedDocuments = changes.Get(typeof(DbAttachment))?.PreservedEntities;
            if (preservedDocuments.AnyAndNotNull())
            {
                // Attachments outside the preserved list are queued for the attachment step below.
                var unpreservedAttachmentUids = db.Bulk<DbAttachment>().GetDeletedUids(preservedDocuments.SelectMany(x => x.PreservedUids).ToArray());
                // Emptying the preserve list means a rerun of this method on the same changes, as
                // after a retry, skips this step while the queued uids remain.
                preservedDocuments.Clear();
                Delete<DbAttachment>(unpreservedAttachmentUids);
            }

            var deletedPunches = changes.Get(typeof(DbPunch))?.DeletedEntityUids;
            List<DbPreservedChildren> preservedPunchAnnotations;
            if (deletedPunches.AnyAndNotNull())
            {
                // An empty preserve list per deleted punch makes the punch-annotation query treat
                // none of that punch's annotations as kept; the resulting uids are queued for the
                // annotation step.
                foreach (var punchUid in deletedPunches)
                {
                    Preserve(PreservePunchAnnotations, punchUid, new string[0]);
                }

                preservedPunchAnnotations = changes.Get(typeof(DbAnnotation))?.PreservedChildren.Values.ToList();
                var deletedAnnotationUids = db.Bulk<DbPunch, DbAnnotation>().GetDeletedUids(x => x.PunchId, deletedPunches, preservedPunchAnnotations);
                Delete<DbAnnotation>(deletedAnnotationUids);
            }


            var deletedAnnotations = changes.Get(typeof(DbAnnotation))?.DeletedEntityUids;
            if (deletedAnnotations.AnyAndNotNull())
            {
                // Each deleted annotation gets an empty photo-link preserve list, so the next step
                // treats none of its photo links as kept.
                foreach (var annotationUid in deletedAnnotations)
                {
                    Preserve(PreserveAnnotationPhotos, annotationUid, new string[0]);
                }
            }

            var preserveAnnotationPhotos = changes.Get(typeof(DbAnnotationPhoto))?.PreservedChildren.Values
                .ToList();
            if (preserveAnnotationPhotos.AnyAndNotNull())
            {
                var parentUids = preserveAnnotationPhotos.Select(x => x.ParentUid).ToArray();
                // Photo links are compared on PhotoId; the returned uids are queued and deleted in
                // the following step.
                var deleteAnnotationPhotoUids = db.Bulk<DbAnnotation, DbAnnotationPhoto>().GetDeletedUids(
                    x => x.AnnotationId, parentUids, preserveAnnotationPhotos, x => x.PhotoId
                );
                Delete<DbAnnotationPhoto>(deleteAnnotationPhotoUids);
            }
            
            var deletedAnnotationPhotoPhotoUids = changes.Get(typeof(DbAnnotationPhoto))?.DeletedEntityUids;
            if (deletedAnnotationPhotoPhotoUids.AnyAndNotNull())
            {
                // Deletes the queued links and gets back their PhotoId values. Photos that
                // GetOrphanedUids reports as unreferenced are hidden by setting IsHidden to 1
                // rather than deleted.
                var deleteOldPhotoUids = DeleteByUids<DbAnnotationPhoto>(db, orphanedPlanIds, deletedAnnotationPhotoPhotoUids, propertyOnEntityToReturn: x => x.PhotoId);
                var orphanedPhotoUids = db.Bulk<DbPhoto>().GetOrphanedUids(deleteOldPhotoUids, PhotoDependents);
                db.Bulk<DbPhoto>().UpdateEntitiesByUids(orphanedPhotoUids, nameof(IDatabaseHideable.IsHidden), 1);
            }

            // Annotations themselves are deleted only after their photo links, with
            // PunchDependents passed to the bulk delete.
            if (deletedAnnotations.AnyAndNotNull())
            {
                DeleteByUids<DbAnnotation>(db, orphanedPlanIds, deletedAnnotations, dependents: PunchDependents);
            }

            if (deletedPunches.AnyAndNotNull())
            {
                // Same empty-preserve pattern for punch photo links; punches are deleted only
                // after their annotations and photos.
                foreach (var punchUid in deletedPunches)
                {
                    Preserve(PreservePunchPhotos, punchUid, new string[0]);
                }
            }

            var preservePunchPhotos = changes.Get(typeof(DbPunchPhoto))?.PreservedChildren.Values
                .ToList();
            if (preservePunchPhotos.AnyAndNotNull())
            {
                var parentUids = preservePunchPhotos.Select(x => x.ParentUid).ToArray();
                var deletePunchPhotoUids = db.Bulk<DbPunch, DbPunchPhoto>().GetDeletedUids(
                    x => x.PunchId, parentUids, preservePunchPhotos, x => x.PhotoId
                );
                Delete<DbPunchPhoto>(deletePunchPhotoUids);
            }

            var deletedPunchPhotoUids = changes.Get(typeof(DbPunchPhoto))?.DeletedEntityUids;
            if (deletedPunchPhotoUids.AnyAndNotNull())
            {
                var deletedPhotoUids = DeleteByUids<DbPunchPhoto>(db, orphanedPlanIds, deletedPunchPhotoUids, propertyOnEntityToReturn: x => x.PhotoId);
                var orphanedPhotoUids = db.Bulk<DbPhoto>().GetOrphanedUids(deletedPhotoUids, PhotoDependents);
                // Orphaned punch photos are queued with Delete, and the photo step below marks
                // queued photos hidden instead of removing rows.
                Delete<DbPhoto>(orphanedPhotoUids);
            }

            if (deletedPunches.AnyAndNotNull())
            {
                DeleteByUids<DbPunch>(db, orphanedPlanIds, deletedPunches);
            }

            var deletedRfiUids = changes.Get(typeof(DbRfi))?.DeletedEntityUids;
            if (deletedRfiUids.AnyAndNotNull())
            {
                // Journal entries and references of deleted RFIs are removed first, then the RFIs
                // with RfiDependents.
                var deleteRfiJournalEntryUids = db.Bulk<DbRfi, DbRfiJournalEntry>().GetChildUids(
                    x => x.RfiId, deletedRfiUids
                );
                DeleteByUids<DbRfiJournalEntry>(db, orphanedPlanIds, deleteRfiJournalEntryUids);
                
                var deleteRfiReferences = db.Bulk<DbRfi, DbRfiReference>().GetChildUids(x => x.RfiId, deletedRfiUids);
                DeleteByUids<DbRfiReference>(db, orphanedPlanIds, deleteRfiReferences);
                DeleteByUids<DbRfi>(db, orphanedPlanIds, deletedRfiUids, dependents: RfiDependents);
            }

            var deletedWorkflowRfiStatusUids = changes.Get(typeof(DbWorkflowRfiStatus))?.DeletedEntityUids;
            if (deletedWorkflowRfiStatusUids.AnyAndNotNull())
            {
                // WorkflowRfiStatusDependents names DbWorkflowRfi rows by StatusId.
                DeleteByUids<DbWorkflowRfiStatus>(db, orphanedPlanIds, deletedWorkflowRfiStatusUids, dependents: WorkflowRfiStatusDependents);
            }

            var deletedWorkflowRfiReferenceUids = changes.Get(typeof(DbWorkflowRfiReference))?.DeletedEntityUids;
            if (deletedWorkflowRfiReferenceUids.AnyAndNotNull())
            {
                DeleteByUids<DbWorkflowRfiReference>(db, orphanedPlanIds, deletedWorkflowRfiReferenceUids);
            }

            var deletedWorkflowRfiAnswerUids = changes.Get(typeof(DbWorkflowRfiAnswer))?.DeletedEntityUids;
            if (deletedWorkflowRfiAnswerUids.AnyAndNotNull())
            {
                // References of deleted answers are removed before the answers.
                var deleteWorkflowRfiAnswerReferences = db.Bulk<DbWorkflowRfiAnswer, DbWorkflowRfiAnswerReference>().GetChildUids(x => x.WorkflowRfiAnswerId, deletedWorkflowRfiAnswerUids);
                DeleteByUids<DbWorkflowRfiAnswerReference>(db, orphanedPlanIds, deleteWorkflowRfiAnswerReferences);
                DeleteByUids<DbWorkflowRfiAnswer>(db, orphanedPlanIds, deletedWorkflowRfiAnswerUids, dependents: WorkflowRfiAnswerDependents);
            }
            
            var deletedWorkflowRfiHistoryEventUids = changes.Get(typeof(DbWorkflowRfiHistoryEvent))?.DeletedEntityUids;
            if (deletedWorkflowRfiHistoryEventUids.AnyAndNotNull())
            {
                DeleteByUids<DbWorkflowRfiHistoryEvent>(db, orphanedPlanIds, deletedWorkflowRfiHistoryEventUids);
            }

            var deletedWorkflowRfiUids = changes.Get(typeof(DbWorkflowRfi))?.DeletedEntityUids;
            if (deletedWorkflowRfiUids.AnyAndNotNull())
            {
                // Child uids of all three kinds are gathered before any delete, then the children
                // are removed before the workflow RFIs.
                var deleteWorkflowRfiReferenceUids = db.Bulk<DbWorkflowRfi, DbWorkflowRfiReference>().GetChildUids(x => x.WorkflowRfiId, deletedWorkflowRfiUids);
                var deleteWorkflowRfiAnswerUids = db.Bulk<DbWorkflowRfi, DbWorkflowRfiAnswer>().GetChildUids(x => x.WorkflowRfiId, deletedWorkflowRfiUids);
                var deleteWorkflowRfiHistoryEventUids = db.Bulk<DbWorkflowRfi, DbWorkflowRfiHistoryEvent>().GetChildUids(x => x.WorkflowRfiId, deletedWorkflowRfiUids);
                DeleteByUids<DbWorkflowRfiReference>(db, orphanedPlanIds, deleteWorkflowRfiReferenceUids);
                DeleteByUids<DbWorkflowRfiAnswer>(db, orphanedPlanIds, deleteWorkflowRfiAnswerUids);
                DeleteByUids<DbWorkflowRfiHistoryEvent>(db, orphanedPlanIds, deleteWorkflowRfiHistoryEventUids);
                DeleteByUids<DbWorkflowRfi>(db, orphanedPlanIds, deletedWorkflowRfiUids);
            }

            var deletedPhotos = changes.Get(typeof(DbPhoto))?.DeletedEntityUids;
            if (deletedPhotos.AnyAndNotNull())
            {
                // Queued photos are not removed; their IsHidden flag is set to 1.
                db.Bulk<DbPhoto>().UpdateEntitiesByUids(deletedPhotos, nameof(DbPhoto.IsHidden), 1);
            }

            var deletedVersions = changes.Get(typeof(DbDocumentVersion))?.DeletedEntityUids;
            if (deletedVersions.AnyAndNotNull())
            {
                DeleteByUids<DbDocumentVersion>(db, orphanedPlanIds, deletedVersions);
            }
            
            var deletedAttachments = changes.Get(typeof(DbAttachment))?.DeletedEntityUids;
            if (deletedAttachments.AnyAndNotNull())
            {
                var deletedAttachmentUids = new List<string>();
                // Walks down DocumentParentId to gather descendants. Example: A has child B and B
                // has child C; the frontier goes [A], [B], [C], then empty, leaving A, B, C.
                var frontier = deletedAttachments.ToArray();
                while (frontier.Length != 0)
                {
                    deletedAttachmentUids.AddRange(frontier);
                    frontier = db.Bulk<DbAttachment, DbAttachment>().GetChildUids(x => x.DocumentParentId, frontier);
                }
                
                // Sheet links are looked up only for the attachments queued directly, not for
                // descendants found by the walk.
                var deleteSheetAttachments = db.Bulk<DbAttachment, DbSheetAttachment>().GetChildUids(x => x.AttachmentId, deletedAttachments);
                DeleteByUids<DbSheetAttachment>(db, orphanedPlanIds, deleteSheetAttachments);
                var deleted = DeleteByUids<DbAttachment>(
                    db, orphanedPlanIds, deletedAttachmentUids, dependents: AttachmentDependents
                );

                // Document versions whose DocumentParentId is among the returned uids are removed
                // with raw SQL, in groups of at most 999 uids bound through Dapper's list
                // expansion of @uids.
                foreach (var group in deleted.Partition(999))
                {
                    db.Connection.Execute($"DELETE FROM {Table<DbDocumentVersion>.Name} WHERE {Table<DbDocumentVersion>.Column(x => x.DocumentParentId)} in @uids", new { uids = group }, db.Transaction);
                }
                
                var attachments = db.Bulk<DbAttachment>();
                // The IsHidden update uses the full walked list rather than the uids DeleteByUids
                // returned.
                attachments.UpdateEntitiesByUids(deletedAttachmentUids, nameof(DbAttachment.IsHidden), 1);
            }

            var preserveSheetAttachments = changes.Get(typeof(DbSheetAttachment))?.PreservedChildren.Values
                .ToList();
            if (preserveSheetAttachments.AnyAndNotNull())
            {
                // Sheet attachment links are compared on AttachmentId against each sheet's
                // preserved list.
                var deleteSheetAttachmentUids = db.Bulk<DbSheet, DbSheetAttachment>().GetDeletedUids(
                    x => x.SheetId, preserveSheetAttachments.Select(x => x.ParentUid).ToList(), preserveSheetAttachments, x => x.AttachmentId
                );
                DeleteByUids<DbSheetAttachment>(db, orphanedPlanIds, deleteSheetAttachmentUids);
            }
            
            var deletedSheetUids = changes.Get(typeof(DbSheet))?.DeletedEntityUids;
            if (deletedSheetUids.AnyAndNotNull())
            {
                // Sheets are deleted after their annotations and attachment links were handled
                // above.
                DeleteByUids<DbSheet>(db, orphanedPlanIds, deletedSheetUids, dependents: SheetDependents);
            }
            
            
            var preservedProjectUsers = changes.Get(typeof(DbProjectUser))?.PreservedEntities;
            if (preservedProjectUsers.AnyAndNotNull())
            {
                // Project users outside the preserved list are deleted, and each DbUser whose Uid
                // equals one of those uids has ProjectUserReferences lowered by one.
                var deletedProjectUserUids = db.Bulk<DbProjectUser>().GetDeletedUids(preservedProjectUsers.SelectMany(x => x.PreservedUids).ToArray());
                if (deletedProjectUserUids.Length != 0)
                {
                    DeleteByUids<DbProjectUser>(db, orphanedPlanIds, deletedProjectUserUids);

                    var typedDbUser = TypedTable<DbUser>.Instance;
                    var temporaryTableName = "TMP_UserUids";
                    // The uids go into the temporary table TMP_UserUids for the UPDATE, and the
                    // using block disposes what LoadIntoTempTable returns once the update has run.
                    using (db.Connection.LoadIntoTempTable(db.Transaction, temporaryTableName, deletedProjectUserUids, "nvarchar(512)"))
                    {
                        db.Connection.Execute($"UPDATE {typedDbUser} SET {typedDbUser.Column(x => x.ProjectUserReferences)} = {typedDbUser.Column(x => x.ProjectUserReferences)} - 1 WHERE {typedDbUser.Column(x => x.Uid)} IN (SELECT Value FROM {temporaryTableName})", transaction: db.Transaction);
                    }

                    // Every user whose count is now zero is queued, not only those just
                    // decremented; the user step near the end deletes them.
                    var usersToDelete = db.Connection.Query<string>($"SELECT {typedDbUser.Column(x => x.Uid)} FROM {typedDbUser} WHERE {typedDbUser.Column(x => x.ProjectUserReferences)} = 0", transaction: db.Transaction).ToArray();
                    Delete<DbUser>(usersToDelete);
                }
            }
            
            var deletedUserGroups = changes.Get(typeof(DbUserGroup))?.DeletedEntityUids;
            if (deletedUserGroups.AnyAndNotNull())
            {
                // Each deleted group gets an empty member preserve list, so the member step treats
                // none of its members as kept.
                foreach (var userGroup in deletedUserGroups)
                {
                    Preserve(PreserveUserGroupMembers, userGroup, new string[0]);
                }
            }

            var preserveUserGroupMembers = changes.Get(typeof(DbUserGroupMember))?.PreservedChildren.Values
                .ToList();
            if (preserveUserGroupMembers.AnyAndNotNull())
            {
                // Members are compared on UserId against each group's preserved list; the returned
                // uids are queued for the next step.
                var deleteUserGroupMemberUids = db.Bulk<DbUserGroup, DbUserGroupMember>().GetDeletedUids(
                    x => x.UserGroupId, preserveUserGroupMembers.Select(x => x.ParentUid).ToArray(), preserveUserGroupMembers, x => x.UserId
                );
                Delete<DbUserGroupMember>(deleteUserGroupMemberUids);
            }
            
            var deletedUserGroupMembers = changes.Get(typeof(DbUserGroupMember))?.DeletedEntityUids;
            if (deletedUserGroupMembers.AnyAndNotNull())
            {
                DeleteByUids<DbUserGroupMember>(db, orphanedPlanIds, deletedUserGroupMembers, propertyOnEntityToReturn: x => x.UserId);
            }
            
            // Groups are deleted after their members.
            if (deletedUserGroups.AnyAndNotNull())
            {
                DeleteByUids<DbUserGroup>(db, orphanedPlanIds, deletedUserGroups);
            }

            var preservedRoles = changes.Get(typeof(DbRole))?.PreservedEntities;
            if (preservedRoles.AnyAndNotNull())
            {
                var deletedRoleUids = db.Bulk<DbRole>().GetDeletedUids(preservedRoles.SelectMany(x => x.PreservedUids).ToArray());
                // Permissions of roles that drop out of the preserved list are queued by their row
                // Uid, like the permissions a role's preserve list drops below, so only that role's
                // rows are deleted.
                var deletedRolePermissionUids = db.Bulk<DbRole, DbRolePermission>().GetChildUids(x => x.RoleId, deletedRoleUids);
                Delete<DbRolePermission>(deletedRolePermissionUids);
                // The roles themselves are queued for the role step below.
                Delete<DbRole>(deletedRoleUids);
            }

            var preservedRolePermissions = changes.Get(typeof(DbRolePermission))?.PreservedChildren.Values.ToList();
            if (preservedRolePermissions.AnyAndNotNull())
            {
                var parentUids = preservedRolePermissions.Select(x => x.ParentUid).ToArray();
                // Permissions are compared on PermissionName against each role's preserved list.
                var deletedChildUids = db.Bulk<DbRole, DbRolePermission>().GetDeletedUids(
                    x => x.RoleId, parentUids, preservedRolePermissions, x => x.PermissionName
                );
                Delete<DbRolePermission>(deletedChildUids);
            }

            var deletedRolePermissions = changes.Get(typeof(DbRolePermission))?.DeletedEntityUids;
            if (deletedRolePermissions.AnyAndNotNull())
            {
                // Role permissions are matched on their row Uid, generated locally on upsert, since
                // a PermissionName alone is shared by every role that has it.
                DeleteByUids<DbRolePermission>(db, orphanedPlanIds, deletedRolePermissions);
            }

            var deletedRoles = changes.Get(typeof(DbRole))?.DeletedEntityUids;
            if (deletedRoles.AnyAndNotNull())
            {
                DeleteByUids<DbRole>(db, orphanedPlanIds, deletedRoles);
            }
            
            var preservedPunchDefinitions = changes.Get(typeof(DbPunchDefinition))?.PreservedEntities;
            if (preservedPunchDefinitions.AnyAndNotNull())
            {
                // Punch definitions outside the preserved list are deleted at once.
                var deletedPunchDefintionUids = db.Bulk<DbPunchDefinition>().GetDeletedUids(preservedPunchDefinitions.SelectMany(x => x.PreservedUids).ToArray());
                DeleteByUids<DbPunchDefinition>(db, orphanedPlanIds, deletedPunchDefintionUids);
            }

            var deletedSnapshots = changes.Get(typeof(DbSnapshot))?.DeletedEntityUids;
            if (deletedSnapshots.AnyAndNotNull())
            {
                // Snapshots are deleted with SnapshotDependents and then also flagged IsHidden = 1
                // by uid.
                DeleteByUids<DbSnapshot>(db, orphanedPlanIds, deletedSnapshots, dependents: SnapshotDependents);
                db.Bulk<DbSnapshot>().UpdateEntitiesByUids(deletedSnapshots, nameof(IDatabaseHideable.IsHidden), 1);
            }

            var deletedIssueLists = changes.Get(typeof(DbIssueList))?.DeletedEntityUids;
            if (deletedIssueLists.AnyAndNotNull())
            {
                DeleteByUids<DbIssueList>(db, orphanedPlanIds, deletedIssueLists);
            }

            // ToList copies the queue; permissions of deleted field report types are removed
            // before the types.
            var deletedFieldReportTypes = changes.Get(typeof(DbFieldReportType))?.DeletedEntityUids.ToList();
            if (deletedFieldReportTypes.AnyAndNotNull())
            {
                var deletedFieldReportTypePermissions = db.Bulk<DbFieldReportType, DbFieldReportTypePermission>().GetChildUids(
                    x => x.FieldReportTypeId,
                    deletedFieldReportTypes
                );
                DeleteByUids<DbFieldReportTypePermission>(db, orphanedPlanIds, deletedFieldReportTypePermissions);
                DeleteByUids<DbFieldReportType>(db, orphanedPlanIds, deletedFieldReportTypes);
            }

            var preservedFieldReportTypePermissions = changes.Get(typeof(DbFieldReportTypePermission))?.PreservedChildren.Values.ToList();
            if (preservedFieldReportTypePermissions.AnyAndNotNull())
            {
                // No compare column is passed for type permissions, unlike the other child
                // preserve steps.
                var deleteFieldReportTypePermissionUids = db.Bulk<DbFieldReportType, DbFieldReportTypePermission>().GetDeletedUids(
                    x => x.FieldReportTypeId, preservedFieldReportTypePermissions.Select(x => x.ParentUid).ToArray(), preservedFieldReportTypePermissions
                );
                DeleteByUids<DbFieldReportTypePermission>(db, orphanedPlanIds, deleteFieldReportTypePermissionUids);
            }

            var deletedFieldReportTypeReferences = changes.Get(typeof(DbFieldReportReference))?.DeletedEntityUids.ToList();
            if (deletedFieldReportTypeReferences.AnyAndNotNull())
            {
                DeleteByUids<DbFieldReportReference>(db, orphanedPlanIds, deletedFieldReportTypeReferences);
            }

            var preservedFieldReportTypeReferences = changes.Get(typeof(DbFieldReportReference))?.PreservedChildren.Values.ToList();
            if (preservedFieldReportTypeReferences.AnyAndNotNull())
            {
                // References are compared on TargetUid against each field report's preserved list.
                var deleteFieldReportReferenceUids = db.Bulk<DbFieldReport, DbFieldReportReference>().GetDeletedUids(
                    x => x.FieldReportId, preservedFieldReportTypeReferences.Select(x => x.ParentUid).ToArray(), preservedFieldReportTypeReferences, x => x.TargetUid
                );
                DeleteByUids<DbFieldReportReference>(db, orphanedPlanIds, deleteFieldReportReferenceUids);
            }
            
            var deletedPgFormValues = changes.Get(typeof(DbPgFormValue))?.DeletedEntityUids.ToList();
            if (deletedPgFormValues.AnyAndNotNull())
            {
                DeleteByUids<DbPgFormValue>(db, orphanedPlanIds, deletedPgFormValues);
            }

            var deletedFieldReportUids = changes.Get(typeof(DbFieldReport))?.DeletedEntityUids.ToList();
            if (deletedFieldReportUids.AnyAndNotNull())
            {
                // References of deleted field reports are removed before the reports.
                var deleteFieldReportReferenceUids = db.Bulk<DbFieldReport, DbFieldReportReference>().GetChildUids(x => x.FieldReportId, deletedFieldReportUids);
                DeleteByUids<DbFieldReportReference>(db, orphanedPlanIds, deleteFieldReportReferenceUids);
                DeleteByUids<DbFieldReport>(db, orphanedPlanIds, deletedFieldReportUids);
            }

            var preservedUploadGroups = changes.Get(typeof(DbUploadGroup))?.PreservedEntities;
            if (preservedUploadGroups.AnyAndNotNull())
            {
                // This reads PreservedEntities of DbUploadGroup.
                var deletedUploadGroupUids = db.Bulk<DbUploadGroup>().GetDeletedUids(preservedUploadGroups.SelectMany(x => x.PreservedUids).ToArray());
                // Emptied after its uids are queued, for the same rerun reason as the attachment
                // preserve list.
                preservedUploadGroups.Clear();
                Delete<DbUploadGroup>(deletedUploadGroupUids);
            }
            
            var deletedUploadGroups = changes.Get(typeof(DbUploadGroup))?.DeletedEntityUids;
            if (deletedUploadGroups.AnyAndNotNull())
            {
                // UploadGroupDependents names sheets by UploadGroupId.
                DeleteByUids<DbUploadGroup>(db, orphanedPlanIds, deletedUploadGroups, dependents: UploadGroupDependents);
            }

            var deletedUsers = changes.Get(typeof(DbUser))?.DeletedEntityUids;
            if (deletedUsers.AnyAndNotNull())
            {
                // Users, including those queued above by the project-user step, are deleted
                // straight through the bulk helper, so there is no keepUids filter, no Counts
                // update and no orphaned plan lookup.
                db.Bulk<DbUser>().DeleteByUids(deletedUsers, null, null);
            }
            
            var deletedTaskTypes = changes.Get(typeof(DbTaskTypeDefinition))?.DeletedEntityUids;
            if (deletedTaskTypes.AnyAndNotNull())
            {
                // TaskTypeDependents names punches by TaskTypeId.
                DeleteByUids<DbTaskTypeDefinition>(db, orphanedPlanIds, deletedTaskTypes, dependents: TaskTypeDependents);
            }
            
            var deletedUserInvitations = changes.Get(typeof(DbUserInvitation))?.DeletedEntityUids;
            if (deletedUserInvitations.AnyAndNotNull())
            {
                DeleteByUids<DbUserInvitation>(db, orphanedPlanIds, deletedUserInvitations);
            }
            
            var deletedRootCauseCategories = changes.Get(typeof(DbRootCauseCategory))?.DeletedEntityUids;
            if (deletedRootCauseCategories.AnyAndNotNull())
            {
                // Root causes of deleted categories are removed before the categories.
                var deletedCategoryRootCauses = db.Bulk<DbRootCauseCategory, DbRootCause>().GetChildUids(x => x.CategoryUid, deletedRootCauseCategories);
                DeleteByUids<DbRootCause>(db, orphanedPlanIds, deletedCategoryRootCauses);
                DeleteByUids<DbRootCauseCategory>(db, orphanedPlanIds, deletedRootCauseCategories);
            }
            
            var deletedRootCauses = changes.Get(typeof(DbRootCause))?.DeletedEntityUids;
            if (deletedRootCauses.AnyAndNotNull())
            {
                DeleteByUids<DbRootCause>(db, orphanedPlanIds, deletedRootCauses);
            }
            

            // Plans are reported through the callback before they are deleted; when
            // deleteOrphanedPlans is false the collected ids are dropped. Ids are passed as
            // collected, so one found by several DeleteByUids calls appears more than once.
            if (deleteOrphanedPlans && orphanedPlanIds.Count > 0)
            {
                OnOrphanedPlansRemoved(orphanedPlanIds.ToArray());
                db.DeleteUpdatePlansById(orphanedPlanIds);
            }
        }
    }
}
