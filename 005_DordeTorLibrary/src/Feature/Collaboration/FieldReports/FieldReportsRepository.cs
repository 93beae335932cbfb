/*
 * Loads a project's field reports from its database into in-memory objects, along with their types
 * and permissions, attached files, daily and hourly weather, form layouts with values, and
 * references. It can also refresh a single report later. LoadIntoProject runs private builders in
 * dependency order, and each builder fills a uid-keyed dictionary that later builders read. Types
 * and reports are also appended to the project's own collections as they are built. The reload
 * methods reuse the same builders on one-row arrays, reading rows through SqlRetryUtils or a
 * directly created context.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System;
using System.Collections.Generic;
// ReSharper disable StringLiteralTypo
using System.Collections.Immutable;
using System.Linq;
using Dapper;
using PgForms = DordeTor.Library.DataModels.PgForms;

namespace DordeTor.Library.Feature.Collaboration.FieldReports
{
    public class FieldReportsRepository
    {
        /// <summary>
        /// The call order matters. Types need the file and form maps, reports need the type, file,
        /// weather and form maps, and references need the report map. A report whose type did not
        /// load is left out of fieldReportsByUid, so its references are skipped too. The returned
        /// set holds the target uids of every reference that was attached.
        /// </summary>
        public static HashSet<string> LoadIntoProject(Project project, ProjectSummary summary, ProjectDb db, Dictionary<string, User> usersByUid)
        {
            BuildFieldReportFiles(
                project, db.Connection.QueryEntities<DbFieldReportFile>().ToArray(), out Dictionary<string, FieldReportFile> fieldReportFilesById);
            // Daily weather must be built before hourly weather, because the hourly builder
            // attaches rows only to parents already in weathersById.
            BuildDailyWeather(db.Connection.QueryEntities<DbWeather>().ToArray(), out Dictionary<string, Weather> weathersById);
            BuildHourlyWeather(db.Connection.QueryEntities<DbHourlyWeather>().ToArray(), weathersById);
            // Besides the form rows passed here, this builder reads every schema instance and form
            // value in the project through its own database calls.
            BuildFieldReportForms(db.Connection.QueryEntities<DbPgForm>().ToArray(), project, usersByUid, out Dictionary<string, PgFormFile> formsById);
            BuildFieldReportTypes(
                project,
                db.Connection.QueryEntities<DbFieldReportType>().ToArray(),
                db.Connection.QueryEntities<DbFieldReportTypePermission>().ToArray(),
                usersByUid,
                project.Roles,
                fieldReportFilesById,
                formsById,
                out var fieldReportTypesByUid);
            BuildFieldReports(
                project,
                db.Connection.QueryEntities<DbFieldReport>().ToArray(),
                usersByUid,
                fieldReportTypesByUid,
                fieldReportFilesById,
                weathersById,
                formsById,
                out var fieldReportsByUid);
            // Unlike the other queries, this one passes summary.Uid to QueryEntities.
            BuildFieldReportReferences(
                project,
                db.Connection.QueryEntities<DbFieldReportReference>(summary.Uid).ToArray(),
                fieldReportsByUid,
                out var fieldReportReferenceTargetUids);
            return fieldReportReferenceTargetUids;
        }

        /// <summary>
        /// Refreshes only ReportNumber and Weather from the database, using one context opened here
        /// and disposed at the end of the block. If the report row is missing, nothing changes.
        /// </summary>
        public static void ReloadWeather(FieldReport fieldReport)
        {
            // ReSharper disable once InlineOutVariableDeclaration
            using (var db = fieldReport.Project.Summary.CreateDbContext())
            {
                var dbFieldReport = db.FieldReports.SingleOrDefault(x => x.Uid == fieldReport.Uid);

                if (dbFieldReport != null)
                {
                    // ReportNumber is copied before the weather lookup, so it is updated even when
                    // the early return below leaves the old Weather in place.
                    fieldReport.ReportNumber = dbFieldReport.ReportNumber;

                    var weatherId = dbFieldReport.WeatherId;
                    var dbWeather = db.Weathers.FirstOrDefault(x => x.Uid == weatherId);

                    if (dbWeather == null)
                    {
                        return;
                    }

                    // Builds a one-entry map so the shared hourly builder can attach this
                    // weather's hourly rows to it.
                    BuildDailyWeather(new [] { dbWeather }, out var weathersByUid);

                    var dbHourlyWeather = db.HourlyWeathers.Where(x => x.WeatherId == weatherId)?.ToArray() ?? new DbHourlyWeather[] { };

                    BuildHourlyWeather(dbHourlyWeather, weathersByUid);

                    // The weather's own Uid was the map key, so this lookup returns the object
                    // built just above.
                    fieldReport.Weather = weathersByUid.Get(weatherId);
                }
            }
        }

        /// <summary>
        /// Updates only UpdatedAt and UpdatedBy on form values already loaded into
        /// fieldReport.Form. Rows that exist in the database but not in memory are not added, and
        /// in-memory values with no matching row keep their old data.
        /// </summary>
        public static void ReloadFormValueUpdatedDate(FieldReport fieldReport)
        {
            if (fieldReport.Form == null)
            {
                return;
            }

            // Stays null if the retry helper never runs the callback, which the null-coalescing
            // step below covers.
            DbPgFormValue[] dbFormValues = null;

            SqlRetryUtils.ProjectDb(
                fieldReport.Project.Uid,
                db => { dbFormValues = db.PgFormValues.Where(x => x.FormId == fieldReport.Form.Uid).ToArray(); });

            // ToDictionary throws if two rows share a Uid.
            var dbFormValuesByUid = (dbFormValues ?? new DbPgFormValue[] { }).ToDictionary(x => x.Uid);

            // Builds the user map from the project's current members, so an updater who is no
            // longer listed resolves to no user.
            Dictionary<string, User> usersByUid = fieldReport.Project.Users.ToDictionary(x => x.User.Uid, x => x.User);

            foreach (var pgFormValue in fieldReport.Form.Values.EmptyIfNull())
            {
                var dbPgFormValue = dbFormValuesByUid.Get(pgFormValue.Uid);

                if (dbPgFormValue != null)
                {
                    pgFormValue.UpdatedAt = dbPgFormValue.UpdatedAt;
                    pgFormValue.UpdatedBy = usersByUid.Get(dbPgFormValue.UpdatedBy);
                }
            }
        }

        /// <summary>
        /// Rebuilds the report from its database row: weather, root form with values, file,
        /// references and scalar fields. Each read is a separate SqlRetryUtils.ProjectDb call. If
        /// the report row is gone, the method returns before touching anything.
        /// </summary>
        public static void FullReload(FieldReport fieldReport)
        {
            DbFieldReport dbFieldReport = null;

            SqlRetryUtils.ProjectDb(
                fieldReport.Project.Uid,
                db => { dbFieldReport = db.FieldReports.SingleOrDefault(x => x.Uid == fieldReport.Uid); });

            if (dbFieldReport == null)
            {
                return;
            }

            // Weather and its hourly rows are fetched in one callback, so dbHourlyWeather is
            // filled whenever dbWeather is.
            var weatherId = dbFieldReport.WeatherId;
            DbWeather dbWeather = null;
            DbHourlyWeather[] dbHourlyWeather = null;

            SqlRetryUtils.ProjectDb(
                fieldReport.Project.Uid,
                db =>
                {
                    dbWeather = db.Weathers.FirstOrDefault(x => x.Uid == weatherId);
                    dbHourlyWeather =
                        db.HourlyWeathers.Where(x => x.WeatherId == weatherId).ToArray();
                });

            // Unlike ReloadWeather, a missing weather row here leaves weather null, and null is
            // assigned to the report below.
            Weather weather = null;

            if (dbWeather != null)
            {
                BuildDailyWeather(new[] { dbWeather }, out var weathersByUid);
                BuildHourlyWeather(dbHourlyWeather, weathersByUid);

                weather = weathersByUid.Get(weatherId);
            }

            DbPgForm dbPgForm = null;

            SqlRetryUtils.ProjectDb(
                fieldReport.Project.Uid,
                db => dbPgForm = db.PgForms.FirstOrDefault(x => x.Uid == dbFieldReport.RootFormId));

            PgFormFile form = null;

            if (dbPgForm != null)
            {
                // Reuses the bulk form builder on one row. It still loads schema instances and
                // form values for the whole project, then keeps those for this form.
                BuildFieldReportForms(new[] { dbPgForm }, fieldReport.Project, fieldReport.Project.Users.ToDictionary(x => x.User.Uid, x => x.User), out var formsById);
                // The map is empty when the layout JSON fails to parse, and then form stays null.
                // An unsupported version yields a placeholder file that has only its Version set.
                form = formsById.FirstOrDefault().Value;
            }

            DbFieldReportReference[] dbFieldReportReferences = null;

            SqlRetryUtils.ProjectDb(
                fieldReport.Project.Uid,
                db => dbFieldReportReferences = db.FieldReportReferences.Where(x => x.FieldReportId == fieldReport.Uid).ToArray());

            FieldReportFile fieldReportFile = null;

            // With no file id, the report's File is cleared to null below. A file id whose row no
            // longer exists gives an empty array and also ends as null.
            if (dbFieldReport.FieldReportFileId != null)
            {
                DbFieldReportFile dbFieldReportFile = null;

                SqlRetryUtils.ProjectDb(
                    fieldReport.Project.Uid,
                    db =>
                        dbFieldReportFile = db.FieldReportFiles.FirstOrDefault(x => x.Uid == dbFieldReport.FieldReportFileId));

                BuildFieldReportFiles(
                    fieldReport.Project,
                    dbFieldReportFile == null ? new DbFieldReportFile[0] : new[] {dbFieldReportFile},
                    out var fieldReportFilesById);

                fieldReportFile = fieldReportFilesById.FirstOrDefault().Value;
            }

            // State-change notifications are disabled while the reference set is emptied and
            // refilled.
            using (fieldReport.DisableStateChanges())
            {
                fieldReport.References.Clear();

                // A one-entry report map makes the builder keep only references belonging to this
                // report and add them to its References.
                BuildFieldReportReferences(
                    fieldReport.Project,
                    dbFieldReportReferences,
                    new Dictionary<string, FieldReport>{[fieldReport.Uid] = fieldReport},
                    out HashSet<string> fieldReportReferenceTargetUids);
            }

            using (fieldReport.DisableStateChanges())
            {
                fieldReport.Description = dbFieldReport.Description;
                fieldReport.ReportDate = dbFieldReport.ReportDate;
                fieldReport.Notes = dbFieldReport.Notes;
                fieldReport.Status = dbFieldReport.Status.GetEnumMemberByNameOrDefault(FieldReportStatus.Unknown);
                // Uid is reassigned from the row that was matched on that same Uid, so its value
                // does not change.
                fieldReport.Uid = dbFieldReport.Uid;
                fieldReport.UpdatedAt = dbFieldReport.UpdatedAt;
                fieldReport.UpdatedBy = fieldReport.Project.GetUserByUid(dbFieldReport.UpdatedBy);
                fieldReport.CreatedBy = fieldReport.Project.GetUserByUid(dbFieldReport.CreatedBy);
                // The type is assigned first, so the assignee rule uses the report's current type.
                fieldReport.FieldReportType = fieldReport.Project.GetFieldReportTypeByUid(dbFieldReport.FieldReportTypeId);
                // Assignee is null when the type is missing or disallows draft assignees.
                // Otherwise it falls back to the creator. For example, a null Assignee with
                // CreatedBy "u1" resolves to user u1.
                fieldReport.Assignee = fieldReport.FieldReportType?.AllowDraftAssignee == true
                    ? fieldReport.Project.GetUserByUid(dbFieldReport.Assignee ?? dbFieldReport.CreatedBy)
                    : null;
                fieldReport.UserCreatedAt = dbFieldReport.UserCreatedAt;
                fieldReport.CreatedAt = dbFieldReport.CreatedAt;
                // Rows that were never fetched or down-synced report their creation time instead.
                fieldReport.LastFetchedAt = dbFieldReport.LastFetchedAt ?? dbFieldReport.CreatedAt;
                fieldReport.LastDownSyncedAt = dbFieldReport.LastDownSyncedAt ?? dbFieldReport.CreatedAt;
                fieldReport.Form = form;
                fieldReport.Weather = weather;
                fieldReport.File = fieldReportFile;
            }
        }

        /// <summary>
        /// Turns a form's database value rows into PgFormValue objects. Rows whose schema is
        /// unknown for the form are dropped. For layout fields, only one row per (schema name,
        /// value name) pair is kept.
        /// </summary>
        private static ImmutableHashSet<PgFormValue> BuildFieldReportFormValues(
            IEnumerable<DbPgFormValue> dbFormValues,
            PgFormFile formFile,
            Dictionary<string, List<PgFormSchema>> schemasByFormId,
            Project project,
            Dictionary<string, User> usersByUid)
        {
            // Treats null and empty input alike and returns the shared empty set.
            if (dbFormValues == null || !dbFormValues.Any())
            {
                return ImmutableHashSet<PgFormValue>.Empty;
            }

            var pgFormValues = new List<PgFormValue>();
            // Only the keys of this map are consulted. The stored row uid is never read back.
            var currentLayoutRowToNewestRowUidMap = new Dictionary<(string, string), string>();
            var valuedItemsBySchemaAndValueName = formFile.GetValuedItemsBySchemaAndValueName();

            // Rows are walked in reverse, so for a field the last row in input order wins. For
            // example, rows A then B for schema "s" and value "x" are read as B first, B is kept
            // and its key recorded, and A is skipped.
            foreach (var dbPgFormValue in dbFormValues.Reverse())
            {
                var pgFormSchema = schemasByFormId.Get(dbPgFormValue.FormId).Find(x => x.Uid == dbPgFormValue.SchemaId);
                var valuedItem = valuedItemsBySchemaAndValueName.Get((pgFormSchema?.SchemaName, dbPgFormValue.ValueName));

                if (pgFormSchema == null)
                {
                    continue;
                }

                // Non-field layout items skip this check, so every row for them is kept.
                if (valuedItem is PgForms.Layout.Field && currentLayoutRowToNewestRowUidMap.ContainsKey((pgFormSchema.SchemaName, dbPgFormValue.ValueName)))
                {
                    continue;
                }

                // The "notes" property can contains HTML like "<br>" or "&nsbp;" or encodings like "&#xa" so we can't treat it as a number
                var typedValue = dbPgFormValue.ValueName == "notes"
                    ? dbPgFormValue.Value
                    : PgFormValue.GetTypedValueUsingLayoutItemDefinition(valuedItem, dbPgFormValue.Value);

                // Each value points back to its schema and form file, and the updater is resolved
                // from usersByUid.
                var pgFormValue = new PgFormValue(project)
                {
                    Uid = dbPgFormValue.Uid,
                    Value = typedValue,
                    ValueName = dbPgFormValue.ValueName,
                    Deleted = dbPgFormValue.Deleted,
                    RowRank = dbPgFormValue.RowRank,
                    RowUid = dbPgFormValue.RowUid,
                    UpdatedAt = dbPgFormValue.UpdatedAt,
                    UpdatedBy = usersByUid.Get(dbPgFormValue.UpdatedBy),
                    Schema = pgFormSchema,
                    Form = formFile,
                };
                pgFormValues.Add(pgFormValue);

                // The key is recorded after the value is added, so the first row seen for a field
                // is kept and later ones are skipped.
                if (valuedItem is PgForms.Layout.Field)
                {
                    currentLayoutRowToNewestRowUidMap.Add((pgFormSchema.SchemaName, dbPgFormValue.ValueName), dbPgFormValue.RowUid);
                }
            }

            return pgFormValues.ToImmutableHashSet();
        }

        /// <summary>
        /// Builds a PgFormFile for each form row. It numbers section and field labels, attaches
        /// schema instances and builds values. It fills pgForms keyed by the form row's Uid.
        /// </summary>
        private static void BuildFieldReportForms(DbPgForm[] dbForms, Project project, Dictionary<string, User> usersByUid, out Dictionary<string, PgFormFile> pgForms)
        {
            Dictionary<string, List<PgFormSchema>> schemasByFormId = null;

            // Reads every schema instance in the project and groups new PgFormSchema objects by
            // form id. A schema used by two forms becomes two separate objects.
            SqlRetryUtils.ProjectDb(
                project.Uid,
                db => { schemasByFormId = db.PgFormSchemaInstances.Select(x => new {x.FormId, SchemaName = x.Schema.Name, SchemaUid = x.Schema.Uid})
                    .ToArray().GroupBy(x => x.FormId, x => new PgFormSchema(project) {SchemaName = x.SchemaName, Uid = x.SchemaUid}).ToDictionary(x => x.Key, x => x.ToList()); });

            pgForms = new Dictionary<string, PgFormFile>();
            Dictionary<string, DbPgFormValue[]> projectFormValuesByFormId = null;

            // Reads every form value in the project, drops rows with no FormId, and groups the
            // rest by form so each form below can look up its own rows.
            SqlRetryUtils.ProjectDb(
                project.Uid,
                db => projectFormValuesByFormId = db.PgFormValues.ToArray().Where(x => x.FormId != null).GroupBy(x => x.FormId).ToDictionary(x => x.Key, x => x.ToArray()));

            foreach (var dbForm in dbForms)
            {
                // System.Version needs at least major and minor parts. "2.1" gives Major 2, while
                // "2" or a non-numeric string throws and aborts the whole build.
                var formVersion = new Version(dbForm.Version);
                if (!PgFormFile.FormVersionIsSupported(formVersion.Major, project))
                {
                    // An unsupported version still gets an entry, but with no Uid, layout, schemas
                    // or values, so callers see a form they cannot render.
                    var file = new PgFormFile(project) { Version = dbForm.Version };
                    pgForms.Add(dbForm.Uid, file);
                    continue;
                }

                // A layout that fails to parse is left out of pgForms, so types and reports that
                // point at it get no form.
                var form = PgFormFile.TryFromJson(dbForm.Layout);

                if (form == null)
                {
                    continue;
                }

                // Numbering covers only top-level sections and their direct field children. Other
                // top-level items and fields outside sections get no prefix here.
                var sectionNumber = 0;

                foreach (var child in form.Children)
                {
                    if (child is PgForms.Layout.Section section)
                    {
                        var fieldNumber = 0;
                        sectionNumber += 1;

                        // Sections are numbered 1, 2, 3 in order, and the section prefix ends with
                        // a dot.
                        section.LabelPrefix = $"{sectionNumber}.";

                        foreach (var sectionChild in section.Children)
                        {
                            // Svg fields get no number and do not use one up. For example, section
                            // 2 holding a text field, an svg and another text field gives "2.1"
                            // and "2.2".
                            if (sectionChild is PgForms.Layout.Field field && field.ControlType != PgForms.Layout.ControlType.Svg)
                            {
                                fieldNumber += 1;

                                sectionChild.LabelPrefix = $"{sectionNumber}.{fieldNumber}";
                            }
                        }
                    }
                }

                var formFile = new PgFormFile(project)
                {
                    Uid = dbForm.Uid,
                    Layout = form,
                    Version = dbForm.Version,
                };

                // Each schema instance links the new form file to a schema taken from the
                // project-wide grouping.
                formFile.Schemas.AddRange(schemasByFormId.Get(dbForm.Uid)?.Select(schema =>
                    new PgFormSchemaInstance(project) { Form = formFile, Schema = schema }));

                pgForms.Add(dbForm.Uid, formFile);

                // Values are built after the form is in the map and its schemas are attached. They
                // use the same project-wide schema map and this form's value rows.
                formFile.Values = BuildFieldReportFormValues(
                    projectFormValuesByFormId.Get(formFile.Uid),
                    formFile,
                    schemasByFormId,
                    project,
                    usersByUid);
            }
        }

        /// <summary>
        /// Wraps each file row in a FieldReportFile keyed by uid. No data is read beyond the row
        /// itself.
        /// </summary>
        private static void BuildFieldReportFiles(Project project, DbFieldReportFile[] files, out Dictionary<string, FieldReportFile> fieldReportFiles)
        {
            fieldReportFiles = new Dictionary<string, FieldReportFile>();

            foreach (var dbFieldReportFile in files)
            {
                var file = new FieldReportFile(project)
                {
                    ThumbnailUrl = dbFieldReportFile.ThumbnailUrl,
                    FileUrl = dbFieldReportFile.FileUrl,
                    Filename = dbFieldReportFile.Filename,
                    Uid = dbFieldReportFile.Uid
                };

                // Add throws on a duplicate uid. A null entry in files also throws here.
                fieldReportFiles.Add(file.Uid, file);
            }
        }

        /// <summary>
        /// Builds report types with per-user and per-role permission lists and links each to its
        /// form, file and parent folder. Types are added to the project and to the returned map.
        /// </summary>
        private static void BuildFieldReportTypes(
            Project project,
            DbFieldReportType[] dbFieldReportTypes,
            DbFieldReportTypePermission[] dbFieldReportTypePermissions,
            Dictionary<string, User> usersByUid,
            IEnumerable<Role> roles,
            Dictionary<string, FieldReportFile> fieldReportFilesById,
            Dictionary<string, PgFormFile> formsById,
            out Dictionary<string, FieldReportType> fieldReportTypes)
        {
            // ToDictionary throws if two roles share a Uid.
            var rolesById = roles.ToDictionary(x => x.Uid);

            fieldReportTypes = new Dictionary<string, FieldReportType>();

            foreach (var dbFieldReportType in dbFieldReportTypes)
            {
                var userPermissions = new Dictionary<string, List<FieldReportPermissionType>>();
                var rolePermissions = new Dictionary<Role, List<FieldReportPermissionType>>();

                // Permissions are scanned once for each type, so the work grows with types times
                // permission rows.
                var dbRelatedPermissions = dbFieldReportTypePermissions.Where(x => x.FieldReportTypeId == dbFieldReportType.Uid);

                foreach (var dbPermission in dbRelatedPermissions)
                {
                    // The stored permission name is resolved to the enum through the cache. A name
                    // listed twice for the same entity appears twice in its list.
                    var permission = (FieldReportPermissionType)EnumMemberCache.GetEnumMemberByName(typeof(FieldReportPermissionType), dbPermission.Permission);

                    // Permission rows are keyed by user uid for "user", by the Role object for
                    // "group", and ignored for any other entity type.
                    if (dbPermission.EntityType == "user")
                    {
                        userPermissions.GetOrAdd(dbPermission.EntityUid).Add(permission);
                    }
                    else if (dbPermission.EntityType == "group")
                    {
                        rolePermissions.GetOrAdd(rolesById.Get(dbPermission.RoleId)).Add(permission);
                    }
                }

                // Missing statuses map to Unknown and missing template types to Other. UpdatedBy
                // falls back to CreatedBy. The direct cast to Folder throws if the attachment
                // exists but is not a Folder.
                var fieldReportType = new FieldReportType(project, rolePermissions, userPermissions)
                {
                    Uid = dbFieldReportType.Uid,
                    Name = dbFieldReportType.Name,
                    Status = dbFieldReportType.Status.GetEnumMemberByNameOrDefault(FieldReportTypeStatus.Unknown),
                    CreatedBy = usersByUid.Get(dbFieldReportType.CreatedBy),
                    UpdatedBy = usersByUid.Get(dbFieldReportType.UpdatedBy ?? dbFieldReportType.CreatedBy),
                    UserCreatedAt = dbFieldReportType.UserCreatedAt,
                    IncludeWeather = dbFieldReportType.IncludeWeather,
                    IncludeWorklog = dbFieldReportType.IncludeWorklog,
                    IncludeDescription = dbFieldReportType.IncludeDescription,
                    IncludeTemplate = dbFieldReportType.IncludeTemplate,
                    ThumbnailUrl = dbFieldReportType.ThumbnailUrl,
                    CreatedAt = dbFieldReportType.CreatedAt,
                    UpdatedAt = dbFieldReportType.UpdatedAt,
                    AllowReviewerDraftVisibility = dbFieldReportType.AllowReviewerDraftVisibility,
                    AllowAssigneeDraftCoEditing = dbFieldReportType.AllowAssigneeDraftCoEditing,
                    AllowDraftAssignee = dbFieldReportType.AllowDraftAssignee,
                    TemplateType = dbFieldReportType.TemplateType.GetEnumMemberByNameOrDefault(FieldReportTemplateType.Other),
                    ParentFolder = (Folder)project.GetAttachmentByUid(dbFieldReportType.FolderUid),
                    Form = formsById.Get(dbFieldReportType.TemplateFormId),
                };

                // A type with no file id, or with an unloaded file, gets File set to whatever the
                // lookup returns for a missing key.
                fieldReportType.File = fieldReportFilesById.Get(dbFieldReportType.FieldReportFileId);

                // The type is added to the project before the map. The map's Add throws on a
                // duplicate type uid.
                project.FieldReportTypes.Add(fieldReportType);
                fieldReportTypes.Add(dbFieldReportType.Uid, fieldReportType);
            }
        }

        /// <summary>
        /// Builds each report from its row and the earlier maps. Only reports whose type resolved
        /// are added to the project and to fieldReportsById.
        /// </summary>
        private static void BuildFieldReports(Project project, DbFieldReport[] dbFieldReports, Dictionary<string, User> usersByUid, Dictionary<string, FieldReportType> fieldReportTypes, Dictionary<string, FieldReportFile> fieldReportFilesById, Dictionary<string, Weather> weatherById, Dictionary<string, PgFormFile> formsById, out Dictionary<string, FieldReport> fieldReportsById)
        {
            fieldReportsById = new Dictionary<string, FieldReport>();

            foreach (var dbFieldReport in dbFieldReports)
            {
                // All dependencies are resolved by id here, so a missing file, weather or form
                // simply leaves that property empty on the report.
                BuildFieldReport(project, usersByUid, fieldReportTypes.Get(dbFieldReport.FieldReportTypeId), fieldReportFilesById.Get(dbFieldReport.FieldReportFileId), weatherById.Get(dbFieldReport.WeatherId), formsById.Get(dbFieldReport.RootFormId), dbFieldReport, out var fieldReport);

                if (fieldReport != null)
                {
                    project.FieldReports.Add(fieldReport);
                    fieldReportsById.Add(fieldReport.Uid, fieldReport);
                }
            }
        }

        /// <summary>
        /// Returns a null report when its type is missing. Callers skip such reports.
        /// </summary>
        private static void BuildFieldReport(Project project, Dictionary<string, User> usersByUid, FieldReportType fieldReportType, FieldReportFile fieldReportFile, Weather weather, PgFormFile form, DbFieldReport dbFieldReport, out FieldReport fieldReport)
        {
            if (fieldReportType == null)
            {
                fieldReport = null;
                return;
            }

            fieldReport = new FieldReport(project)
            {
                Uid = dbFieldReport.Uid,
                Status = dbFieldReport.Status.GetEnumMemberByNameOrDefault(FieldReportStatus.Unknown),
                Description = dbFieldReport.Description,
                Notes = dbFieldReport.Notes,
                UpdatedAt = dbFieldReport.UpdatedAt,
                UpdatedBy = usersByUid.Get(dbFieldReport.UpdatedBy),
                CreatedBy = usersByUid.Get(dbFieldReport.CreatedBy)
            };

            // Same assignee rule as FullReload, but it uses the type passed in rather than a
            // project lookup.
            fieldReport.Assignee = fieldReportType.AllowDraftAssignee
                ? usersByUid.Get(dbFieldReport.Assignee ?? dbFieldReport.CreatedBy)
                : null;

            fieldReport.FieldReportType = fieldReportType;
            fieldReport.ReportDate = dbFieldReport.ReportDate;
            fieldReport.UserCreatedAt = dbFieldReport.UserCreatedAt;
            // Unset fetch and down-sync times fall back to CreatedAt, matching FullReload.
            fieldReport.LastFetchedAt = dbFieldReport.LastFetchedAt ?? dbFieldReport.CreatedAt;
            fieldReport.LastDownSyncedAt = dbFieldReport.LastDownSyncedAt ?? dbFieldReport.CreatedAt;
            fieldReport.CreatedAt = dbFieldReport.CreatedAt;
            fieldReport.Form = form;
            fieldReport.ReportNumber = dbFieldReport.ReportNumber;

            fieldReport.File = fieldReportFile;
            fieldReport.Weather = weather;
        }

        /// <summary>
        /// Groups reference rows by report, attaches them to those reports, and collects their
        /// target uids.
        /// </summary>
        private static void BuildFieldReportReferences(Project project, DbFieldReportReference[] dbFieldReportReferences, Dictionary<string, FieldReport> fieldReportsById, out HashSet<string> fieldReportReferenceTargetUids)
        {
            var references = new Dictionary<string, ImmutableHashSet<FieldReportReference>>();

            fieldReportReferenceTargetUids = new HashSet<string>();

            foreach (var dbFieldReportReference in dbFieldReportReferences)
            {
                // References to reports missing from the map are skipped, and their targets are
                // not recorded.
                var fieldReport = fieldReportsById.Get(dbFieldReportReference.FieldReportId);
                if (fieldReport == null)
                {
                    continue;
                }

                var fieldReportReference = new FieldReportReference(project)
                {
                    Uid = dbFieldReportReference.Uid,
                    Type = dbFieldReportReference.Type.GetEnumMemberByNameOrDefault(FieldReportReferenceType.None),
                    CreatedAt = dbFieldReportReference.CreatedAt,
                    UserCreatedAt = dbFieldReportReference.UserCreatedAt,
                    TargetUid = dbFieldReportReference.TargetUid
                };

                // ImmutableHashSet.Add returns a new set, so the result is stored back under the
                // report id. The first reference for a report starts from the empty set.
                references[dbFieldReportReference.FieldReportId] = references
                    .GetOrAdd(dbFieldReportReference.FieldReportId, () => ImmutableHashSet<FieldReportReference>.Empty)
                    .Add(fieldReportReference);

                // Targets are collected across all reports, so a target shared by several
                // references is listed once.
                fieldReportReferenceTargetUids.Add(dbFieldReportReference.TargetUid);
            }

            // Each report's references are added in a single AddRange after grouping, rather than
            // once per row.
            foreach (var reference in references)
            {
                var fieldReport = fieldReportsById.Get(reference.Key);
                fieldReport?.References.AddRange(reference.Value);
            }
        }

        /// <summary>
        /// Copies each weather row into a Weather keyed by uid. Add throws on a duplicate uid.
        /// </summary>
        private static void BuildDailyWeather(DbWeather[] dbWeathers, out Dictionary<string, Weather> weathersById)
        {
            weathersById = new Dictionary<string, Weather>();

            foreach (var dbWeather in dbWeathers)
            {
                var weather = new Weather
                {
                    Accumulation = dbWeather.Accumulation,
                    FetchedAt = dbWeather.FetchedAt,
                    Humidity = dbWeather.Humidity,
                    MaxTemperature = dbWeather.MaxTemperature,
                    MinTemperature = dbWeather.MinTemperature,
                    PrecipType = dbWeather.PrecipType,
                    SummaryKey = dbWeather.SummaryKey,
                    Uid = dbWeather.Uid,
                    WindBearingKey = dbWeather.WindBearingKey,
                    WindSpeed = dbWeather.WindSpeed,
                };

                weathersById.Add(weather.Uid, weather);
            }
        }

        /// <summary>
        /// Attaches hourly rows to already built daily weather in input order. It must run after
        /// BuildDailyWeather with the same map.
        /// </summary>
        private static void BuildHourlyWeather(DbHourlyWeather[] dbHourlyWeathers, Dictionary<string, Weather> weathersById)
        {
            foreach (var dbHourlyWeather in dbHourlyWeathers)
            {
                var hourlyWeather = new HourlyWeather
                {
                    WeatherId = dbHourlyWeather.WeatherId,
                    Hour = dbHourlyWeather.Hour,
                    SummaryKey = dbHourlyWeather.SummaryKey,
                    Temperature = dbHourlyWeather.Temperature,
                    WindSpeed = dbHourlyWeather.WindSpeed,
                    WindBearingKey = dbHourlyWeather.WindBearingKey,
                    Humidity = dbHourlyWeather.Humidity,
                };

                // Hourly rows whose parent weather is not in the map are dropped silently.
                if (weathersById.ContainsKey(hourlyWeather.WeatherId))
                {
                    weathersById[hourlyWeather.WeatherId].HourlyWeathers.Add(hourlyWeather);
                }
            }
        }
    }
}
