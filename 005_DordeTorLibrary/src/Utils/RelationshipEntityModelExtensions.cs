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
        /// <summary>
        /// Photos and forms are looked up by uid directly. Submitted field forms go through the
        /// repository to get the form uid first, and the uid and context objects are disposed
        /// afterwards.
        /// </summary>
        public static IReferenceTarget GetReferenceTarget(this RelationshipEntityModel model, Project project) {
            switch (model.Type) {
                case RelationshipEntityType.PHOTO:
                    return project.GetPhotoByUid(model.Uid.UidString);
                case RelationshipEntityType.FORM:
                    return project.GetFieldReportByUid(model.Uid.UidString);
                case RelationshipEntityType.SUBMITTED_FIELD_FORM:
                    using (var projectUid = new ProjectUid(project.Uid))
                    using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid)) {
                        var formUid = projectContext.ObjectRepository.RelationshipRepository.GetFormUidFromUrn(
                            model.Uid
                        );
                        return project.GetFieldReportByUid(formUid);
                    }
                case RelationshipEntityType.SHEET_HISTORY:
                    // The current sheet for the history uid is returned, or null when it is not a
                    // reference target.
                    return project.SheetRepository.GetCurrentForSheetHistory(model.Uid.UidString) as IReferenceTarget;
                case RelationshipEntityType.TASK:
                // Tasks have no reference target here and give null, as do types not listed.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Snapshot has no relationship type and maps to UNSUPPORTED, like every other type not
        /// listed.
        /// </summary>
        public static RelationshipEntityType ToRelationshipType(this ReferenceType referenceType) =>
            referenceType switch {
                ReferenceType.Photo => RelationshipEntityType.PHOTO,
                ReferenceType.Attachment => RelationshipEntityType.DOCUMENT,
                ReferenceType.Form => RelationshipEntityType.FORM,
                ReferenceType.Sheet => RelationshipEntityType.SHEET_HISTORY,
                ReferenceType.Task => RelationshipEntityType.TASK,
                _ => RelationshipEntityType.UNSUPPORTED
            };

        /// <summary>
        /// DOCUMENT maps to Document here, while ReferenceType uses Attachment for the same kind.
        /// </summary>
        public static NewReferenceType ToReferenceType(this RelationshipEntityType type) =>
            type switch {
                RelationshipEntityType.FORM => NewReferenceType.Form,
                RelationshipEntityType.TASK => NewReferenceType.Task,
                RelationshipEntityType.PHOTO => NewReferenceType.Photo,
                RelationshipEntityType.DOCUMENT => NewReferenceType.Document,
                RelationshipEntityType.SHEET_HISTORY => NewReferenceType.Sheet,
                _ => NewReferenceType.None,
            };

        /// <summary>
        /// Types not listed, including Snapshot, map to UNKNOWN.
        /// </summary>
        public static RelationshipDomain ToRelationshipDomain(this ReferenceType referenceType)
            => referenceType switch {
                ReferenceType.Photo => RelationshipDomain.PHOTO,
                ReferenceType.Attachment => RelationshipDomain.DOCUMENT,
                ReferenceType.Form => RelationshipDomain.FORM,
                ReferenceType.Sheet => RelationshipDomain.SHEET,
                ReferenceType.Task => RelationshipDomain.TASK,
                _ => RelationshipDomain.UNKNOWN,
            };
    }
}
