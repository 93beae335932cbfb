/*
 * Holds one field report, whose properties the attributes map to wire and database fields, and the
 * ways to create, copy, describe and link one. Both new reports and copies go through
 * CreateFieldReport. That method builds the report, a copy of its form and any PDF file record
 * inside one Project.Edit transaction, then fires FieldReportCreated. A PDF is first copied on
 * disk under a fresh Guid, so each report owns its own file. References take one of two paths,
 * chosen by Project.Summary.IsUnified: relationship entries in the project's GalbeVanContext
 * repository, or local FieldReportReference children. PDF and thumbnail resources are built lazily
 * from File and rebuilt whenever File changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.PgForms;
using DordeTor.Library.DataModels.PgForms.Layout;
using DordeTor.Library.Events;
using DordeTor.Library.Events.Dialogs;
using DordeTor.Library.Feature.Collaboration.FieldReports;
using DordeTor.Library.Feature.Collaboration.FieldReports.Events;
using DordeTor.Library.Feature.Collaboration.FieldReports.Resources;
using DordeTor.Library.Resources;
using DordeTor.Library.TypeConverters;
using DordeTor.Library.Utils;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Detail;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using Guid = System.Guid;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;
using Logger = DordeTor.Utils.Loggers.Logger;

namespace DordeTor.Library.DataModels
{
    using Resources = DordeTor.Localization.Resources;

    /// <summary>
    /// The attributes tie this model to WireFieldReport and DbFieldReport. Each property's
    /// WireProperty and DbProperty names its field in those shapes.
    /// </summary>
    [WireType(typeof(WireFieldReport))]
    [DbType(typeof(DbFieldReport))]
    public class FieldReport : ProjectObject, IObjectWithReferences, IComparable, IReloadableObject, IReferenceTarget
    {
        [WireProperty(nameof(Status))]
        [DbProperty(nameof(Status))]
        public FieldReportStatus Status { get; set; }

        [WireProperty(nameof(Description))]
        [DbProperty(nameof(Description))]
        public string Description { get; set; }

        [DbProperty(nameof(Notes))]
        [WireProperty(nameof(Notes))]
        public string Notes { get; set; }

        [WireProperty(nameof(ReportNumber))]
        [DbProperty(nameof(ReportNumber))]
        public int? ReportNumber { get; set; }

        /// <summary>
        /// Stored in the database as FieldReportFileId. The setter rebuilds the lazy PDF and
        /// thumbnail resources only when a different value is assigned. Assigning the same value
        /// keeps any resource already created.
        /// </summary>
        [DbProperty("FieldReportFileId")]
        [WireProperty(nameof(File))]
        public FieldReportFile File
        {
            get => file;
            set
            {
                if (file != value)
                {
                    file = value;
                    UpdateResources();
                }
            }
        }

        [WireProperty(nameof(UpdatedBy))]
        [DbProperty(nameof(UpdatedBy), ForType = typeof(User), ModelInnerProperty = nameof(User.Uid))]
        public User UpdatedBy { get; set; }

        [WireProperty(nameof(CreatedBy))]
        [DbProperty(nameof(CreatedBy), ForType = typeof(User), ModelInnerProperty = nameof(User.Uid))]
        public User CreatedBy { get; set; }

        [WireProperty(nameof(ReportDate))]
        [DbProperty(nameof(ReportDate))]
        public DateTime? ReportDate { get; set; }

        [WireProperty(nameof(UserCreatedAt))]
        [DbProperty(nameof(UserCreatedAt))]
        public DateTime UserCreatedAt { get; set; }
        [WireProperty(nameof(CreatedAt))]
        [DbProperty(nameof(CreatedAt))]
        public DateTime CreatedAt { get; set; }
        [WireProperty(nameof(UpdatedAt))]
        [DbProperty(nameof(UpdatedAt))]
        public DateTime UpdatedAt { get; set; }

        /// <summary>
        /// Sent on the wire as Type and stored as FieldReportTypeId. Most text, visibility and
        /// editing rules below read flags from this object.
        /// </summary>
        [WireProperty(nameof(Type))]
        [DbProperty("FieldReportTypeId")]
        public FieldReportType FieldReportType { get; set; }

        [WireProperty(nameof(Weather))]
        [DbProperty("WeatherId")]
        public Weather Weather { get; set; }

        /// <summary>
        /// Sent on the wire as AssigneeId and stored as the user's Uid. CreateFieldReport sets it
        /// to the creator only when the type allows a draft assignee.
        /// </summary>
        [WireProperty("AssigneeId")]
        [DbProperty(nameof(Assignee), ForType = typeof(User), ModelInnerProperty = nameof(User.Uid))]
        public User Assignee { get; set; }

        [WireProperty(nameof(LastFetchedAt))]
        [DbProperty(nameof(LastFetchedAt))]
        public DateTime? LastFetchedAt { get; set; }
        /// <summary>
        /// Has only a DbProperty and no WireProperty, so it takes part in the database mapping but
        /// not the wire mapping.
        /// </summary>
        [DbProperty(nameof(LastDownSyncedAt))]
        public DateTime? LastDownSyncedAt { get; set; }

        /// <summary>
        /// Children are stored against the FieldReportId key. The list is created with the object,
        /// so References.Count in CreateReferenceSearchEventArgs and the tx.Add in
        /// AddDordeTorReference have a list to work on.
        /// </summary>
        [WireProperty(nameof(References))]
        [DbContainerProperty("FieldReportId")]
        [WireProperty(nameof(References))]
        public ChildObjectList<FieldReportReference> References { get; set; } =
            new ChildObjectList<FieldReportReference>(null);

        /// <summary>
        /// WirePgFormConverter converts the form, but only from model to wire. In the database it
        /// is the RootFormId.
        /// </summary>
        [WireProperty("PgForm")]
        [TypeConverter(typeof(WirePgFormConverter), TypeConversionMode.ModelToWire)]
        [DbProperty("RootFormId")]
        public PgFormFile Form { get; set; }

        /// <summary>
        /// Reads the lazy value. The factory runs on first access and returns null when File is
        /// null at that moment. The result is then cached until File changes and UpdateResources
        /// replaces the Lazy. Reading HasPdf therefore creates the PDF resource.
        /// </summary>
        public FieldReportsPdfResource Resource => resource?.Value;
        public FieldReportsThumbnailResource ThumbnailResource => thumbnailResource?.Value;
        public bool HasPdf => Resource != null;

        /// <summary>
        /// These Lazy holders are assigned in the constructor and on each File change, so they are
        /// not null once the object exists.
        /// </summary>
        private Lazy<FieldReportsPdfResource> resource;
        private Lazy<FieldReportsThumbnailResource> thumbnailResource;

        private FieldReportFile file;

        /// <summary>
        /// UpdateResources runs here so Resource and ThumbnailResource are usable before File is
        /// ever set.
        /// </summary>
        public FieldReport(Project project) : base(project) => UpdateResources();
        /// <summary>
        /// Each factory reads File when it first runs, not when the Lazy is made. The File setter
        /// calls this again so a cached resource never outlives the file it came from.
        /// </summary>
        private void UpdateResources()
        {
            resource = new Lazy<FieldReportsPdfResource>(() => File == null
                                                                   ? null
                                                                   : new FieldReportsPdfResource(File?.FileUrl, File?.Uid, Project));
            thumbnailResource = new Lazy<FieldReportsThumbnailResource>(() => File == null
                                                                              ? null
                                                                              : new FieldReportsThumbnailResource(File?.ThumbnailUrl, File?.Uid, Project));
        }

        /// <summary>
        /// Create a reference search EventArgs for Form
        /// </summary>
        /// <returns>ReferenceEventSearchedArgs</returns>
        public ReferenceEventSearchedArgs CreateReferenceSearchEventArgs(ReferenceType type, string searchTerms) =>
            new ReferenceEventSearchedArgs(ReferenceContainerType.FieldReport, Uid, type, References.Count, searchTerms);

        /// <summary>
        /// Duplicates this report as a new draft with the same type, form, notes and a "copy"
        /// description, then attaches the given references. The parameter CreatedBy hides the
        /// property of the same name inside this method. The new report's form is cloned from this
        /// report's form, so an item-level reference is kept only if its field schema appears in
        /// that form's layout. Null targets and view models without a Target are skipped.
        /// </summary>
        public FieldReport CopyFieldReport(
            IUserModel CreatedBy,
            DordeTorEvents events,
            IReferenceTarget[] referenceTargetsToCopy,
            FormItemReferenceViewModel[] itemLevelReferencesToCopy)
        {
            string newPdfUid = null;
            string newPdfPath = null;
            long newPdfSize = 0;
            // The deployed PDF is copied to a new Guid-named path. The copy then gets its own
            // FieldReportFile record and does not share this report's file.
            if (HasPdf)
            {
                //unpack tuple
                (newPdfUid, newPdfPath, newPdfSize) = FieldReport.CopyPdf(Resource.DeployPath, Project);
            }

            var newFieldReport = FieldReport.CreateFieldReport(
                fieldReportType: FieldReportType,
                pgForm: Form,
                Project: Project,
                CreatedBy: CreatedBy,
                events: events,
                newPdfUid: newPdfUid,
                newPdfPath: newPdfPath,
                pdfFileSize: newPdfSize,
                description: GetCopiedDescription(),
                notes: Notes);

            // Each AddReference call runs after the creation transaction has finished. In the
            // local mode each one opens its own Project.Edit.
            foreach (var referenceTarget in referenceTargetsToCopy.Where(x => x != null))
            {
                newFieldReport.AddReference(referenceTarget);
            }

            foreach (var formItemReferenceViewModel in itemLevelReferencesToCopy.Where(x => x?.Target != null))
            {
                string itemSchemaUid;
                // A project context and a URN handle are opened per item reference and disposed at
                // the end of each loop pass.
                using (var projectContext = GalbeVanContext.Instance.ProjectContext(Project.Uid))
                using (var formItemUrn = new RelationshipEntityUid(formItemReferenceViewModel.FormItemUrn))
                {
                    // Turns the form item URN stored on the view model into the schema Uid, so it
                    // can be matched against Field.Schema on the new form.
                    itemSchemaUid = projectContext.ObjectRepository.RelationshipRepository.GetFormItemSchemaUidFromUrn(formItemUrn);
                    var itemExistsOnForm = newFieldReport.Form.Layout.Descendants().OfType<Field>().Any(x => x.Schema == itemSchemaUid);
                    if (itemExistsOnForm)
                    {
                        newFieldReport.AddItemLevelReference(itemSchemaUid, formItemReferenceViewModel.Target);
                    }
                }
            }

            return newFieldReport;
        }

        /// <summary>
        /// Fills the CopyReportDescription resource with the report date, formatted as abbreviated
        /// month, two-digit day and four-digit year in the current culture. When ReportDate is
        /// null, a null argument reaches string.Format, which renders it as empty.
        /// </summary>
        private string GetCopiedDescription() => string.Format(Resources.CopyReportDescription, ReportDate?.ToString("MMM dd, yyyy"));

        /// <summary>
        /// Starts a blank draft from a report type template. The new report uses the type's form
        /// and a private copy of the type's PDF, if the type has one. No description or notes are
        /// passed, so Description stays null and Notes becomes an empty string.
        /// </summary>
        public static FieldReport CreateNewFieldReport(FieldReportType CurrentFieldReportType, Project Project, IUserModel CreatedBy, DordeTorEvents events)
        {
            string newPdfUid = null;
            string newPdfPath = null;
            long newPdfSize = 0;
            if (CurrentFieldReportType.HasPdf)
            {
                //unpack tuple
                (newPdfUid, newPdfPath, newPdfSize) = CopyPdf(CurrentFieldReportType.PdfResource.DeployPath, Project);
            }

            return  CreateFieldReport(
                fieldReportType: CurrentFieldReportType,
                pgForm: CurrentFieldReportType.Form,
                Project: Project,
                CreatedBy: CreatedBy,
                events: events,
                newPdfUid: newPdfUid,
                newPdfPath: newPdfPath,
                pdfFileSize: newPdfSize);
        }

        /// <summary>
        /// Gets a user readable string for the reviewers list of this field report.
        /// </summary>
        public string GetReviewersListText()
        {
            // A draft picks one of four resource keys from two flags. For example,
            // AllowDraftAssignee false and AllowReviewerDraftVisibility true give
            // FieldReportCurrentlyVisibleBy.
            if (this.Status == FieldReportStatus.Draft)
            {
                if (this.FieldReportType.AllowDraftAssignee)
                {
                    if (this.FieldReportType.AllowReviewerDraftVisibility)
                    {
                        return UnifiedResourceMapper.GetResource("FieldReportVisibleByAssigneeDraftVisibility");
                    }
                    else
                    {
                        return UnifiedResourceMapper.GetResource("FieldReportVisibleByAssigneeNoDraftVisibility");
                    }
                }
                else
                {
                    if (this.FieldReportType.AllowReviewerDraftVisibility)
                    {
                        return UnifiedResourceMapper.GetResource("FieldReportCurrentlyVisibleBy");
                    }
                    else
                    {
                        return UnifiedResourceMapper.GetResource("FieldReportReviewers");
                    }
                }
            }

            // Outside drafts, only a deleted single-contributor report gets its own key. Every
            // other status falls through to FieldReportVisibleBy.
            if (this.Status == FieldReportStatus.Deleted && this.FieldReportType.IsSingleContributor)
            {
                return UnifiedResourceMapper.GetResource("FieldReportVisibleByDeleted");
            }

            return UnifiedResourceMapper.GetResource("FieldReportVisibleBy");
        }

        /// <summary>
        /// Drafts use the "Editable" keys, plural when assignee co-editing is allowed. Other
        /// statuses use the "Edited" keys, chosen by whether the type is single-contributor.
        /// </summary>
        public string GetEditableByListText()
        {
            if (this.Status == FieldReportStatus.Draft)
            {
                if (this.FieldReportType.AllowAssigneeDraftCoEditing)
                {
                    return UnifiedResourceMapper.GetResource("FieldReportEditableByMultiple");
                }

                return UnifiedResourceMapper.GetResource("FieldReportEditableBySingular");
            }
            else if (this.FieldReportType.IsSingleContributor)
            {
                return UnifiedResourceMapper.GetResource("FieldReportEditedBySingular");
            }
            else
            {
                return UnifiedResourceMapper.GetResource("FieldReportEditedByMultiple");
            }
        }

        /// <summary>
        /// A report without a form counts as supported. Otherwise Form.Version is parsed with
        /// System.Version and only the major part is checked, so "2.1" is checked as 2. A null or
        /// malformed version string makes the Version constructor throw instead of returning false.
        /// </summary>
        public bool FormVersionIsSupported() => Form == null || PgFormFile.FormVersionIsSupported(new Version(Form.Version).Major, Project);

        /// <summary>
        /// Returns the new uid, path and byte size. The size is read from the copied file, not from
        /// the source.
        /// </summary>
        private static (string, string, long) CopyPdf(string existingPdfPath, Project Project)
        {
            string pdfUid = System.Guid.NewGuid().ToString();
            string newPdfPath = Configuration.GetFieldReportPdfPath(pdfUid, Project.Uid);
            // CreateDirectory does nothing if the folder already exists, so the copy below always
            // has a target directory.
            string baseDir = System.IO.Path.GetDirectoryName(newPdfPath);
            System.IO.Directory.CreateDirectory(baseDir);
            // File.Copy without overwrite throws if the source is missing or the target exists.
            // With a fresh Guid in the name, the target normally does not exist yet.
            System.IO.File.Copy(existingPdfPath, newPdfPath);
            var newPdfFile = new FileInfo(newPdfPath);
            return (pdfUid, newPdfPath, newPdfFile.Length);
        }

        /// <summary>
        /// All writes go through tx.Set and tx.Add inside one Project.Edit, so the report, its
        /// cloned form and its file record are created together. The report is captured out of the
        /// lambda so the event can be fired after the edit returns. ReportDate uses the local date,
        /// while the created and updated stamps use UTC.
        /// </summary>
        private static FieldReport CreateFieldReport(FieldReportType fieldReportType,
            PgFormFile pgForm,
            Project Project,
            IUserModel CreatedBy,
            DordeTorEvents events,
            string newPdfUid,
            string newPdfPath,
            long? pdfFileSize = null,
            string description = null,
            string notes = null)
        {
            FieldReport newFieldReport = null;
            Project.Edit(tx =>
            {
                newFieldReport = tx.Create<FieldReport>(Project);
                tx.Set(newFieldReport, x => x.Uid, Guid.NewGuid().ToString());
                tx.Set(newFieldReport, x => x.FieldReportType, fieldReportType);
                tx.Set(newFieldReport, x => x.ReportDate, DateTime.Now.Date);
                tx.Set(newFieldReport, x => x.Status, FieldReportStatus.Draft);
                tx.Set(newFieldReport, x => x.Description, description);
                tx.Set(newFieldReport, x => x.Notes, notes ?? "");
                tx.Set(newFieldReport, x => x.CreatedAt, DateTime.UtcNow);
                tx.Set(newFieldReport, x => x.UserCreatedAt, DateTime.UtcNow);
                tx.Set(newFieldReport, x => x.CreatedBy, CreatedBy);
                tx.Set(newFieldReport, x => x.UpdatedBy, CreatedBy);
                tx.Set(newFieldReport, x => x.Assignee, fieldReportType.AllowDraftAssignee ? CreatedBy : null);
                tx.Set(newFieldReport, x => x.UpdatedAt, DateTime.UtcNow);

                // The form is cloned, not shared. The new PgFormFile gets the same layout and
                // version, and each schema instance is recreated with a new Uid that points at the
                // same schema.
                if (pgForm != null)
                {
                    PgFormFile newPgForm = tx.Create<PgFormFile>(Project);
                    tx.Set(newPgForm, x => x.Layout, pgForm.Layout);
                    tx.Set(newPgForm, x => x.Uid, Guid.NewGuid().ToString());
                    tx.Set(newPgForm, x => x.Version, pgForm.Version);

                    foreach (var schemaInstance in pgForm.Schemas)
                    {
                        PgFormSchemaInstance newSchemaInstance = tx.Create<PgFormSchemaInstance>(Project);
                        tx.Set(newSchemaInstance, x => x.Form, newPgForm);
                        tx.Set(newSchemaInstance, x => x.Schema, schemaInstance.Schema);
                        tx.Set(newSchemaInstance, x => x.Uid, Guid.NewGuid().ToString());
                        tx.Add(newPgForm, x => x.Schemas, newSchemaInstance);
                    }

                    // Values are copied only when the source form has any. A null Values counts as
                    // none.
                    if (pgForm.Values?.Any() ?? false)
                    {
                        List<PgFormValue> newValues = new List<PgFormValue>();
                        Dictionary<string, string> oldToNewRowUidMap = new Dictionary<string, string>();
                        // Schemas of Svg-type fields are gathered so that their values are not
                        // carried into the copy.
                        HashSet<string> svgFormSchemaUids = pgForm.Layout.Descendants()
                                                                  .OfType<Field>()
                                                                  .Where(x => x.ControlType == ControlType.Svg)
                                                                  .Select(x => x.Schema).ToHashSet();

                        foreach (var oldValue in pgForm.Values)
                        {
                            // Values of Svg fields and values marked deleted are left out of the
                            // new form.
                            if (svgFormSchemaUids.Contains(oldValue.Schema.Uid) || oldValue.Deleted)
                            {
                                continue;
                            }

                            // Old row ids are remapped consistently. If old values have RowUid A,
                            // A and B, they get new ids X, X and Y, so values that shared a row
                            // still share one.
                            var newRowUid = oldToNewRowUidMap.GetOrAdd(oldValue.RowUid, () => Guid.NewGuid().ToString());
                            newValues.Add(PgFormValue.Copy(tx, Project, newPgForm, oldValue, newRowUid));
                        }

                        // The copied values replace the new form's value set as an immutable set.
                        newPgForm.Values = newValues.ToImmutableHashSet();
                    }

                    tx.Set(newFieldReport, x => x.Form, newPgForm);
                }

                // Registering the report in the project's collection here makes it part of the
                // same transaction as the rest of its setup.
                tx.Add(Project, x => x.FieldReports, newFieldReport);

                // A file record is made only when all three PDF values are present.
                // CreateNewFieldReport passes size 0 with a null path and uid when there is no
                // PDF, so no record is created in that case.
                if (pdfFileSize != null && newPdfPath != null && newPdfUid != null)
                {
                    FieldReportFile.Create(Project,
                                           newFieldReport,
                                           (long)pdfFileSize,
                                           tx,
                                           filename: newPdfPath,
                                           uid: newPdfUid);
                }
            });
            // Fired only after Project.Edit has returned. The contribution type is read through
            // the new report's type, which was just set to fieldReportType.
            events.FieldReportCreated.Fire(new FieldReportCreateEventArgs(
                     fieldReportType.Uid,
                     NavigationSource.FieldReportLog,
                     fieldReportType.ContributorCount,
                     newFieldReport.FieldReportType.ContributionType));

            return newFieldReport;
        }

        /// <summary>
        /// The project's IsUnified flag decides where the link is stored. When it is true, a
        /// relationship goes through the GalbeVanContext repository. Otherwise a
        /// FieldReportReference child is added in a project transaction.
        /// </summary>
        public void AddReference(IReferenceTarget referenceTarget)
        {
            Logger.LogInfo($"Adding reference {referenceTarget} to {this}");

            if (Project.Summary.IsUnified)
            {
                AddGGReference(referenceTarget);
            }
            else
            {
                AddDordeTorReference(referenceTarget);
            }
        }

        /// <summary>
        /// Links a target to one field of this report's form rather than to the whole report. A
        /// ReferenceType that maps to an Unknown type or domain is logged and dropped. Otherwise
        /// the link is created from this report's Uid and the given field schema Uid. Every handle,
        /// including the unused create result, is disposed when the method returns.
        /// </summary>
        public void AddItemLevelReference(string formFieldSchemaUid, IReferenceTarget referenceTarget)
        {
            var galbeVanType = referenceTarget.ReferenceType.ToRelationshipType();
            var galbeVanDomain = referenceTarget.ReferenceType.ToRelationshipDomain();
            if (galbeVanType == RelationshipEntityType.Unknown)
            {
                Logger.LogWarning("Reference target was not added to field report beause it's type was unknown.");
                return;
            }

            if (galbeVanDomain == RelationshipDomain.Unknown)
            {
                Logger.LogWarning("Reference target was not added to field report because it's domain was unknown.");
                return;
            }

            using var referenceEntityUid = new RelationshipEntityUid(referenceTarget.ReferenceTargetUid);
            using var relationshipUid = new RelationshipUid(Guid.NewGuid().ToString());

            using var reference = new RelationshipEntityModel(
                                                  uid: referenceEntityUid,
                                                  createdAt: DateTime.UtcNow,
                                                  type: galbeVanType,
                                                  domain: galbeVanDomain,
                                                  isCreatedLocal: true,
                                                  relationshipUid: relationshipUid,
                                                  isDeleted: false);
            using var projectContext = GalbeVanContext.Instance.ProjectContext(Project.Uid);

            using var createModel = projectContext.ObjectRepository.RelationshipRepository.CreateFormItemRelationship(
                                                                 description: LocalizedStringForCreateReference(galbeVanType),
                                                                 fromFormUid: Uid,
                                                                 fromFieldSchemaUid: formFieldSchemaUid,
                                                                 createdOn: DateTime.UtcNow,
                                                                 toEntities: new List<RelationshipEntityModel> { reference },
                                                                 fieldReportTypeUid: FieldReportType.Uid,
                                                                 forge: GlobalApiClientSettings.Shared.Environment.ForgeEnvironment);

            // For photos, the photo repository is also told that a form now refers to the photo.
            // The handle it returns is only disposed.
            if (reference.Type == RelationshipEntityType.Photo)
            {
                using var photoUid = new GGPhotoUid(referenceTarget.ReferenceTargetUid);
                using var _ = projectContext.ObjectRepository.GgPhotoRepository.PushPhotoReferencerType(
                    Resources.UpdatePhotoType, 
                    photoUid, 
                    PhotoReferencerType.Form);
            }
        }

        /// <summary>
        /// The reference keeps both the target's uid and the target object. Its type is converted
        /// to the field report reference enum before it is added to References in one transaction.
        /// </summary>
        private void AddDordeTorReference(IReferenceTarget referenceTarget)
        {
            Project.Edit(tx =>
            {
                var newFieldReportReference = tx.Create<FieldReportReference>(Project);
                tx.Set(newFieldReportReference, x => x.Uid, Guid.NewGuid().ToString());
                tx.Set(newFieldReportReference, x => x.TargetUid, referenceTarget.ReferenceTargetUid);
                tx.Set(newFieldReportReference, x => x.Type, referenceTarget.ReferenceType.ToFieldReportReferenceType());
                tx.Set(newFieldReportReference, x => x.CreatedAt, DateTime.UtcNow);
                tx.Set(newFieldReportReference, x => x.UserCreatedAt, DateTime.UtcNow);
                tx.Set(newFieldReportReference, x => x.Target, referenceTarget);

                tx.Add(this, x => x.References, newFieldReportReference);
            });
        }

        /// <summary>
        /// Follows the same type and domain checks as AddItemLevelReference, but calls
        /// CreateFormRelationship, which links the target to the report as a whole with no field
        /// schema.
        /// </summary>
        private void AddGGReference(IReferenceTarget referenceTarget)
        {
            var galbeVanType = referenceTarget.ReferenceType.ToRelationshipType();
            var galbeVanDomain = referenceTarget.ReferenceType.ToRelationshipDomain();
            if (galbeVanType == RelationshipEntityType.Unknown)
            {
                Logger.LogWarning("Reference target was not added to field report beause it's type was unknown.");
                return;
            }

            if (galbeVanDomain == RelationshipDomain.Unknown)
            {
                Logger.LogWarning("Reference target was not added to field report because it's domain was unknown.");
                return;
            }

            using var referenceEntityUid = new RelationshipEntityUid(referenceTarget.ReferenceTargetUid);
            using var relationshipUid = new RelationshipUid(Guid.NewGuid().ToString());
            using var reference = new RelationshipEntityModel(
                                                  uid: referenceEntityUid,
                                                  createdAt: DateTime.UtcNow,
                                                  type: galbeVanType,
                                                  domain: galbeVanDomain,
                                                  isCreatedLocal: true,
                                                  relationshipUid: relationshipUid,
                                                  isDeleted: false);
            using var projectContext = GalbeVanContext.Instance.ProjectContext(Project.Uid);
            
            using var createModel = projectContext.ObjectRepository.RelationshipRepository.CreateFormRelationship(
                                     description: LocalizedStringForCreateReference(galbeVanType),
                                     fromUid: Uid,
                                     createdOn: DateTime.UtcNow,
                                     toEntities: new List<RelationshipEntityModel> { reference },
                                     fieldReportTypeUid: FieldReportType.Uid,
                                     forge: GlobalApiClientSettings.Shared.Environment.ForgeEnvironment);

            if (reference.Type == RelationshipEntityType.Photo)
            {
                using var photoUid = new GGPhotoUid(referenceTarget.ReferenceTargetUid);
                using var _ = projectContext.ObjectRepository.GgPhotoRepository.PushPhotoReferencerType(
                     Resources.UpdatePhotoType, 
                     photoUid, 
                     PhotoReferencerType.Form);
            }
        }

        /// <summary>
        /// Deletes the relationship from this report's Uid to the given target in the
        /// GalbeVanContext repository. The description text comes from
        /// LocalizedStringForDeleteReference for the given type.
        /// </summary>
        public void RemoveGGReference(string referenceTargetUidToRemove, RelationshipEntityType type)
        {
            using var formUid = new RelationshipEntityUid(Uid);
            using var referenceUid = new RelationshipEntityUid(referenceTargetUidToRemove);
            using var projectContext = GalbeVanContext.Instance.ProjectContext(Project.Uid);
            using var deleteModel = projectContext.ObjectRepository.RelationshipRepository
                                                  .DeleteFormRelationship(
                                                      description: LocalizedStringForDeleteReference(type),
                                                      fromUid: formUid,
                                                      toEntityUid: referenceUid,
                                                      fieldReportTypeUid: FieldReportType.Uid,
                                                      forge: GlobalApiClientSettings.Shared.Environment.ForgeEnvironment);
        }

        /// <summary>
        /// Only photo, document lineage, form and issue have a text. Any other type logs an error
        /// and returns null, and that null is then passed on as the relationship description.
        /// </summary>
        private string LocalizedStringForCreateReference(RelationshipEntityType type)
        {
            switch (type)
            {
                case RelationshipEntityType.Photo:
                    return Resources.AddPhotoReferenceToForm;
                case RelationshipEntityType.DocumentLineage:
                    return Resources.AddFileReferenceToForm;
                case RelationshipEntityType.Form:
                    return Resources.AddFormReferenceToForm;
                case RelationshipEntityType.Issue:
                    return Resources.AddIssueReferenceToForm;
            }

            Logger.LogError("Trying to find a localized string for creating a field report reference, " +
                "but the type does not have a string specified.");
            return null;
        }

        /// <summary>
        /// Unlike the create text, issue has no case here. Any type not listed gets the generic
        /// unknown-reference text, and nothing is logged.
        /// </summary>
        private string LocalizedStringForDeleteReference(RelationshipEntityType type)
        {
            switch (type)
            {
                case RelationshipEntityType.Photo:
                    return Resources.DeletePhotoReferenceFromForm;
                case RelationshipEntityType.DocumentLineage:
                    return Resources.DeleteFileReferenceFromForm;
                case RelationshipEntityType.Form:
                    return Resources.DeleteFormReferenceFromForm;
            }

            return Resources.DeleteUnknownReferenceFromForm;
        }

        /// <summary>
        /// Sorts by the calendar day of ReportDate. A missing date counts as DateTime.MaxValue, so
        /// undated reports sort last, and a non-FieldReport argument is treated the same way. When
        /// two reports fall on the same day, UpdatedAt breaks the tie, for example a report updated
        /// at 09:00 sorts before one updated at 15:00.
        /// </summary>
        public int CompareTo(object obj) =>
            (ReportDate ?? DateTime.MaxValue).Date.CompareTo(((obj as FieldReport)?.ReportDate ?? DateTime.MaxValue).Date)
            is var dateCompare && dateCompare != 0
                ? dateCompare
                : UpdatedAt.CompareTo((obj as FieldReport).UpdatedAt);

        /// <summary>
        /// Weather is refreshed first, then the date the form values were last updated. Both go
        /// through static FieldReportsRepository helpers that take this report.
        /// </summary>
        public void Reload()
        {
            FieldReportsRepository.ReloadWeather(this);
            FieldReportsRepository.ReloadFormValueUpdatedDate(this);
        }

        #region IReferenceTarget implementation
        /// <summary>
        /// As a reference target, the report presents itself as a Form-type document whose title is
        /// its type's name, with no thumbnail. These members are implemented explicitly, so they
        /// are reachable only through IReferenceTarget.
        /// </summary>
        string IReferenceTarget.Title => this.FieldReportType.Name;
        string IReferenceTarget.ThumbnailPath => null;
        string IReferenceTarget.ThumbnailUrl => null;
        ReferenceType IReferenceTarget.ReferenceType => ReferenceType.Form;
        string IReferenceTarget.ReferenceTargetUid => Uid;
        DocumentType IReferenceTarget.TargetDocumentType => DocumentType.Document;
        #endregion
    }
}
