/*
 * Translates between relationship entity types and the library's reference types, and resolves a
 * relationship entity to a loaded project item. The mappings are plain switches with an Unknown or
 * None fallback. Resolution looks items up through Project and goes through a project context only
 * for form fields.
 */
using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;
using DordeTor.Foundation.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using ReferenceType = DordeTor.Library.DataModels.ReferenceType;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.Utils {
    public static class RelationshipEntityModelExtensions {
        public static IReferenceTarget GetReferenceTarget(this RelationshipEntityModel model, Project project) {
            switch (model.Type) {
                case RelationshipEntityType.Photo:
                    return project.GetPhotoByUid(model.Uid.UidString);
                case RelationshipEntityType.Form:
                    return project.GetFieldReportByUid(model.Uid.UidString);
                case RelationshipEntityType.FormField:
                    // A form field resolves to its owning form, whose uid is read from the field's
                    // URN through the relationship repository. Both the ProjectUid and the context
                    // are disposed afterwards.
                    using (var projectUid = new ProjectUid(project.Uid))
                    using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid)) {
                        var formUid = projectContext.ObjectRepository.RelationshipRepository.GetFormUidFromUrn(
                            model.Uid
                        );
                        return project.GetFieldReportByUid(formUid);
                    }
                case RelationshipEntityType.SheetLineage:
                    // The sheet history uid resolves to the current sheet; the as cast gives null
                    // if that object is not a reference target.
                    return project.SheetRepository.GetCurrentForSheetHistory(model.Uid.UidString) as IReferenceTarget;
                case RelationshipEntityType.Issue:
                // Issues and every other type, including DocumentLineage, resolve to null.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Attachment maps to DocumentLineage and Task maps to Issue; Snapshot and any unlisted
        /// type give Unknown.
        /// </summary>
        public static RelationshipEntityType ToRelationshipType(this ReferenceType referenceType) =>
            referenceType switch {
                ReferenceType.Photo => RelationshipEntityType.Photo,
                ReferenceType.Attachment => RelationshipEntityType.DocumentLineage,
                ReferenceType.Form => RelationshipEntityType.Form,
                ReferenceType.Sheet => RelationshipEntityType.SheetLineage,
                ReferenceType.Task => RelationshipEntityType.Issue,
                _ => RelationshipEntityType.Unknown
            };

        /// <summary>
        /// Maps back into NewReferenceType, so an Attachment that went to DocumentLineage comes
        /// back as Document.
        /// </summary>
        public static NewReferenceType ToReferenceType(this RelationshipEntityType type) =>
            type switch {
                RelationshipEntityType.Form => NewReferenceType.Form,
                RelationshipEntityType.Issue => NewReferenceType.Task,
                RelationshipEntityType.Photo => NewReferenceType.Photo,
                RelationshipEntityType.DocumentLineage => NewReferenceType.Document,
                RelationshipEntityType.SheetLineage => NewReferenceType.Sheet,
                _ => NewReferenceType.None,
            };

        /// <summary>
        /// Uses the same source cases as ToRelationshipType but maps them to domains, for example
        /// Attachment to Documents and Task to Issues.
        /// </summary>
        public static RelationshipDomain ToRelationshipDomain(this ReferenceType referenceType)
            => referenceType switch {
                ReferenceType.Photo => RelationshipDomain.Photos,
                ReferenceType.Attachment => RelationshipDomain.Documents,
                ReferenceType.Form => RelationshipDomain.Forms,
                ReferenceType.Sheet => RelationshipDomain.Sheets,
                ReferenceType.Task => RelationshipDomain.Issues,
                _ => RelationshipDomain.Unknown,
            };
    }
}
