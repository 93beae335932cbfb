/*
 * Maps wire sync payloads for entitlements, field report types, field reports and forms onto
 * database rows, queuing every write on the shared `changer`. Each sync visitor hands its current
 * items to their `Accept` with this visitor, queues deletes for removed ids, executes the queued
 * changes, and then queues the project's sync token upsert. `VisitFieldReportType` writes a
 * template file row, the type row and its permission rows. If a form is present, it then calls
 * `VisitPgForm`, which writes the form, its schemas and its values and clears older values for
 * each form and schema pair.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.Utils.Entities;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public partial class WireTypesToDbMapper : IWireVisitor
    {
        // Visit

        public void VisitSheetLimitEntitlement(WireSheetLimitEntitlement wireSheetLimitEntitlement)
        {
            // The entitlement row's Uid is the user uid with "e" in front, so each user maps to
            // one row; for example user "u1" gives Uid "eu1".
            var prefixToUserUid = "e";
            changer.Upsert<DbUserEntitlement>(o =>
            {
                o.Set(x => x.Uid, prefixToUserUid + changer.UserUid);
                o.Set(x => x.SheetLimitEnabled, wireSheetLimitEntitlement.Enabled);
                o.Set(x => x.SheetLimitCount, wireSheetLimitEntitlement.Metadata.Count);
                // A missing Scope stores null for both the scope type and the scope id.
                o.Set(x => x.ScopeType, wireSheetLimitEntitlement.Scope?.Type);
                o.Set(x => x.ScopeId, wireSheetLimitEntitlement.Scope?.Id);
                o.Set(x => x.UserId, changer.UserUid);
            });
        }

        public void VisitFieldReportTypeSync([NotNull] WireFieldReportTypeSync wireFieldReportTypeSync)
        {
            // `EmptyIfNull` turns a missing Current block or Items list into no iterations, so a
            // payload with only deletions still works.
            foreach (var wireFieldReportType in (wireFieldReportTypeSync?.Current?.Items).EmptyIfNull())
            {
                wireFieldReportType.Accept(this);
            }

            foreach (var deletedId in (wireFieldReportTypeSync?.Deleted?.Items).EmptyIfNull().Select(x => x.Id))
            {
                changer.Delete<DbFieldReportType>(deletedId);
            }

            // Queued upserts and deletes run here, before the token upsert is queued, so the token
            // is not part of this batch.
            changer.Execute(true);

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                // The new sync token is stored on the project row keyed by the changer's project
                // uid.
                o.Set(x => x.FieldReportTypeSyncToken, wireFieldReportTypeSync.Token);
            });
        }

        public void VisitFieldReportSync([NotNull] WireFieldReportSync wireFieldReportSync)
        {
            // Same flow as the type sync, but for field reports and the project's field report
            // token.
            foreach (var wireFieldReport in (wireFieldReportSync?.Current?.Items).EmptyIfNull())
            {
                wireFieldReport.Accept(this);
            }

            foreach (var deletedId in (wireFieldReportSync?.Deleted?.Items).EmptyIfNull().Select(x => x.Id))
            {
                changer.Delete<DbFieldReport>(deletedId);
            }

            // Changes run before the field report token upsert is queued, as in the type sync.
            changer.Execute(true);

            changer.Upsert<DbProject>(o =>
            {
                o.Set(x => x.Uid, changer.ProjectUid);
                o.Set(x => x.FieldReportSyncToken, wireFieldReportSync.Token);
            });
        }

        public void VisitFieldReportType(WireFieldReportType wireFieldReportType)
        {
            // The template file row is upserted first; the type row below stores its Uid as
            // FieldReportFileId, or null when there is no template.
            if (wireFieldReportType.Template != null)
            {
                changer.Upsert<DbFieldReportFile>(o =>
                {
                    o.Set(x => x.Uid, wireFieldReportType.Template.Uid);
                    o.Set(x => x.Filename, wireFieldReportType.Template.Filename);
                    o.Set(x => x.FileUrl, wireFieldReportType.Template.Urls?.File);
                    o.Set(x => x.ThumbnailUrl, wireFieldReportType.Template.Urls?.Thumbnail);
                });
            }

            changer.Upsert<DbFieldReportType>(o =>
            {
                o.Set(x => x.Uid, wireFieldReportType.Id);
                o.Set(x => x.FieldReportFileId, wireFieldReportType.Template?.Uid);
                o.Set(x => x.CreatedAt, wireFieldReportType.CreatedAt);
                o.Set(x => x.UserCreatedAt, wireFieldReportType.UserCreatedAt);
                o.Set(x => x.CreatedBy, wireFieldReportType.CreatedBy);
                o.Set(x => x.ThumbnailUrl, wireFieldReportType.Urls?.Thumbnail);
                o.Set(x => x.IncludeDescription, wireFieldReportType.IncludeDescription);
                o.Set(x => x.IncludeTemplate, wireFieldReportType.IncludeTemplate);
                o.Set(x => x.IncludeWeather, wireFieldReportType.IncludeWeather);
                o.Set(x => x.IncludeWorklog, wireFieldReportType.IncludeWorklog);
                o.Set(x => x.Name, wireFieldReportType.Name);
                o.Set(x => x.Status, wireFieldReportType.Status);
                o.Set(x => x.UpdatedAt, wireFieldReportType.UpdatedAt);
                // A type with no folder is placed in the root folder constant.
                o.Set(x => x.FolderUid, wireFieldReportType.FolderUid ?? Constants.FieldReportFoldersRootGuid);
                // Missing draft flags are stored as false through `GetValueOrDefault`.
                o.Set(x => x.AllowReviewerDraftVisibility, wireFieldReportType.AllowReviewerDraftVisibility.GetValueOrDefault());
                o.Set(x => x.AllowAssigneeDraftCoEditing, wireFieldReportType.AllowAssigneeDraftCoEditing.GetValueOrDefault());
                o.Set(x => x.AllowDraftAssignee, wireFieldReportType.AllowDraftAssignee.GetValueOrDefault());
                o.Set(x => x.TemplateType, wireFieldReportType.TemplateType);
            });

            // Collects the uid of every permission row written below, for both groups and users,
            // to hand to `Preserve`.
            var permissionUids = new List<string>();
            foreach (var groupPermission in wireFieldReportType.GroupPermissions.EmptyIfNull())
            {
                foreach (var individualPermission in groupPermission.Permissions)
                {
                    // A fresh GUID is made for each permission on each visit, so a group with two
                    // permissions gives two rows with unrelated uids, and earlier rows are not
                    // matched by uid.
                    var uid = Guid.NewGuid().ToString();

                    permissionUids.Add(uid);

                    // Group rows carry the group's RoleUid as RoleId and the group Uid as
                    // EntityUid, tagged with the Group enum member string.
                    changer.Upsert<DbFieldReportTypePermission>(o =>
                    {
                        o.Set(x => x.Uid, uid);
                        o.Set(x => x.FieldReportTypeId, wireFieldReportType.Id);
                        o.Set(x => x.RoleId, groupPermission.RoleUid);
                        o.Set(x => x.Permission, individualPermission);
                        o.Set(x => x.EntityType, EntityIdentifierType.Group.ToEnumMemberString());
                        o.Set(x => x.EntityUid, groupPermission.Uid);
                    });
                }
            }

            foreach (var userPermission in wireFieldReportType.UserPermissions.EmptyIfNull())
            {
                foreach (var individualPermission in userPermission.Permissions)
                {
                    var uid = Guid.NewGuid().ToString();

                    permissionUids.Add(uid);

                    // User rows set no RoleId; EntityUid is the user id, tagged with the User enum
                    // member string.
                    changer.Upsert<DbFieldReportTypePermission>(o =>
                    {
                        o.Set(x => x.Uid, uid);
                        o.Set(x => x.FieldReportTypeId, wireFieldReportType.Id);
                        o.Set(x => x.Permission, individualPermission);
                        o.Set(x => x.EntityType, EntityIdentifierType.User.ToEnumMemberString());
                        o.Set(x => x.EntityUid, userPermission.UserId);
                    });
                }
            }

            // `Preserve` is called even when no permissions came in, with the type id and the
            // possibly empty list of new uids.
            changer.Preserve(DatabaseChanger.PreserveFieldReportTypePermissions, wireFieldReportType.Id, permissionUids.ToArray());

            var pgForm = wireFieldReportType.PgForm;
            if (pgForm != null)
            {
                // The form rows are written first, then a second upsert on the same type row sets
                // only TemplateFormId.
                VisitPgForm(pgForm);
                changer.Upsert<DbFieldReportType>(o =>
                {
                    o.Set(x => x.Uid, wireFieldReportType.Id);
                    o.Set(x => x.TemplateFormId, pgForm.Uid);
                });
            }
        }

        /// <summary>
        /// A form without a File writes nothing here, yet the caller still links its Uid to the
        /// type.
        /// </summary>
        private void VisitPgForm(WirePgForm wirePgForm)
        {
            if (wirePgForm.File == null)
            {
                return;
            }

            changer.Upsert<DbPgForm>(o =>
            {
                o.Set(x => x.Uid, wirePgForm.Uid);
                o.Set(x => x.Version, wirePgForm.File.Version);
                // Layout is stored as the text form of its JSON token, or null when absent.
                o.Set(x => x.Layout, wirePgForm.File.Layout?.ToString());
            });

            // SchemaUids maps schema names to schema uids; the uid is passed first and the name
            // second.
            foreach (var keyValue in wirePgForm.File.SchemaUids)
            {
                VisitPgFormSchema(keyValue.Value, keyValue.Key, wirePgForm.Uid);
            }

            // Holds each (form uid, schema uid) pair that received at least one value, so stale
            // values can be removed per pair.
            var preserveFormValues = new HashSet<(string, string)>();

            var values = wirePgForm.File.Values;
            if (values != null)
            {
                foreach (var kv in values)
                {
                    foreach (var valueRow in kv.Value.EmptyIfNull())
                    {
                        // Values are keyed by schema name and resolved to the schema uid through
                        // SchemaUids.
                        var schemaId = wirePgForm.File.SchemaUids.Get(kv.Key);

                        // A row with no value fields adds nothing to the set, so its form and
                        // schema pair is cleared only when another row brings values for it.
                        if (!valueRow.ValueFields.EmptyIfNull().Any())
                        {
                            // we need to preserve it because we could not have any form values
                            // coming from the backend but we need to preserve any form values
                            // we saved before
                            continue;
                        }

                        foreach (var value in valueRow.ValueFields)
                        {
                            // Arrays are turned into element strings and packed into one string
                            // with `StringsEncoder`. Scalars use invariant culture, so 1.5 becomes
                            // "1.5" under any locale. Any other token type stores null.
                            var stringValue = value.Value switch
                            {
                                JArray arrayValues => StringsEncoder.Encode(arrayValues.ToArray().Select(
                                    x => ((JValue) x).ToString(CultureInfo.InvariantCulture))),
                                JValue jvalue => jvalue.ToString(CultureInfo.InvariantCulture),
                                _ => null
                            };

                            // One value row per field, carrying the owning row's rank, uid,
                            // deleted flag and update details.
                            changer.Upsert<DbPgFormValue>(o =>
                            {
                                o.Set(x => x.Value, stringValue);
                                o.Set(x => x.ValueName, value.Key);
                                o.Set(x => x.SchemaId, schemaId);
                                o.Set(x => x.FormId, wirePgForm.Uid);
                                o.Set(x => x.RowRank, valueRow.Rank);
                                o.Set(x => x.RowUid, valueRow.Uid);
                                o.Set(x => x.Deleted, valueRow.Deleted);
                                o.Set(x => x.UpdatedAt, valueRow.UpdatedAt);
                                o.Set(x => x.UpdatedBy, valueRow.UpdatedBy);
                            });

                            // The set removes duplicates, so ten values for one form and schema
                            // still lead to a single delete below.
                            preserveFormValues.Add((wirePgForm.Uid, schemaId));
                        }
                    }
                }

                if (preserveFormValues.Count > 0)
                {
                    foreach (var (pgFormUid, pgSchemaUid) in preserveFormValues)
                    {
                        // Queues a parameterized DELETE of all stored values for the pair under
                        // the DbPgFormValue table name. Table and column names come from the model
                        // mapping, and the uids are bound as parameters.
                        changer.Statement(nameof(DbPgFormValue), $@"DELETE FROM {Table<DbPgFormValue>.Name}
WHERE
{Table<DbPgFormValue>.Column<string>(x => x.FormId)} = @FormId
AND {Table<DbPgFormValue>.Column<string>(x => x.SchemaId)} = @SchemaId", new { FormId = pgFormUid, SchemaId = pgSchemaUid });
                    }
                }
            }
        }

        /// <summary>
        /// Writes the schema row and a form to schema link row; the same schema uid can be linked
        /// from several forms.
        /// </summary>
        private void VisitPgFormSchema(string uid, string name, string formUid)
        {
            changer.Upsert<DbPgFormSchema>(o =>
            {
                o.Set(x => x.Uid, uid);
                o.Set(x => x.Name, name);
            });

            changer.Upsert<DbPgFormSchemaInstance>(o =>
            {
                o.Set(x => x.FormId, formUid);
                o.Set(x => x.SchemaId, uid);
            });
        }
    }
}
