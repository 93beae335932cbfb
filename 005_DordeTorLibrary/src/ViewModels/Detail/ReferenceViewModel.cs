/*
 * Models one tagged reference in a references list: its relationship type, target, creation time,
 * edit restriction and an optional remove command. Static factories adapt each source shape to one
 * of two constructors: legacy references, entity-linker models, RALNONO models and the GGRfis
 * inputs. The form-item subclass also resolves, at construction, the item's schema and the
 * question label it shows by looking the URN up in the project's relationship repository.
 */
using System;
using System.Linq;

using DordeTor.Foundation;
using DordeTor.Foundation.Models;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.PgForms.Layout;
using ReactiveUI;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Relationship;
using GalbeVanContext = DordeTor.Foundation.GalbeVanContext;

namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// Adds the form item's URN, its schema uid and its question label to the base reference data.
    /// </summary>
    public class FormItemReferenceViewModel : ReferenceViewModel
    {
        public string FormItemUrn { get; }
        public string FormItemSchema { get; }
        public string QuestionText { get; }
        
        public FormItemReferenceViewModel(Project project, string formItemUrn, RelationshipEntityType? type, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference,
            IReferenceTarget target, DateTime createdAt, bool preventEditMode=true) :
            base(type, removeReference, target, createdAt, preventEditMode)
        {
            FormItemUrn = formItemUrn;
            // The uid, the project context and the relationship uid are disposed in reverse order
            // once the block ends, so every repository lookup must happen inside these blocks.
            using (var projectUid = new ProjectUid(project.Uid))
            {
                using (var projectContext = GalbeVanContext.Instance.ProjectContext(projectUid))
                {
                    using (var relationshipEntityUid = new RelationshipEntityUid(FormItemUrn))
                    {
                        // The schema uid is kept in FormItemSchema and also used below to find the
                        // matching layout item.
                        var itemSchemaUid = projectContext.ObjectRepository.RelationshipRepository.GetFormItemSchemaUidFromUrn(relationshipEntityUid);
                        FormItemSchema = itemSchemaUid;
                        var formUid = projectContext.ObjectRepository.RelationshipRepository.GetFormUidFromUrn(relationshipEntityUid);
                        // The form uid resolved from the same URN selects the field report within
                        // the project.
                        var fieldReport = project.GetFieldReportByUid(formUid);
                        // If the report, its type, form or layout is missing, the chain yields
                        // null. If no descendant has this schema, item is null. If more than one
                        // descendant matches, SingleOrDefault throws.
                        var item = fieldReport?.FieldReportType?.Form?.Layout?.Descendants().SingleOrDefault(x => x.Schema == itemSchemaUid);
                        // QuestionText stays null whenever the layout item could not be found.
                        QuestionText = item?.Label;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Represents a tagged reference in the ReferencesList.
    /// </summary>
    public class ReferenceViewModel : ReactiveObject
    {
        public RelationshipEntityType? ReferenceType { get; }
        public ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> RemoveReference { get; }
        /// <summary>
        /// Removal is offered only when a command was supplied; the legacy and RALNONO factories
        /// default it to null.
        /// </summary>
        public bool ShowRemoveReference => RemoveReference != null;
        public DateTime CreatedAt { get; }

        public IReferenceTarget Target { get; }
        /// <summary>
        /// Null when the target is not a photo gallery item.
        /// </summary>
        public IPhotoGalleryItem TargetPhotoItem => Target as IPhotoGalleryItem;
        /// <summary>
        /// Null when there is no target.
        /// </summary>
        public string TargetTitle => Target?.Title;
        public bool PreventEditMode { get; }
        
        /// <summary>
        /// Uses the constructor without a date, so CreatedAt stays default(DateTime) and
        /// ReferenceType is null.
        /// </summary>
        public static ReferenceViewModel FromLegacyReference(IReferenceTarget target, bool preventEdit = true, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference = null)
        {
            return new ReferenceViewModel(null, removeReference, target, preventEdit);
        }

        /// <summary>
        /// Same as the overload above, but it records the given creation time.
        /// </summary>
        public static ReferenceViewModel FromLegacyReference(IReferenceTarget target, DateTime createdAt, bool preventEdit, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference)
        {
            return new ReferenceViewModel(null, removeReference, target, createdAt, preventEdit);
        }

        /// <summary>
        /// Both the relationship type and the creation time come from the entity model.
        /// </summary>
        public static ReferenceViewModel FromEntityLinkerReference(RelationshipEntityModel model, IReferenceTarget target, bool preventEdit, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference)
        {
            return new ReferenceViewModel(model.Type, removeReference, target, model.CreatedAt, preventEdit);
        }
        
        /// <summary>
        /// The type, target and creation date all come from the RALNONO model, and by default no
        /// remove command is given.
        /// </summary>
        public static ReferenceViewModel FromRalnonoReference(RalnonoReferenceDataModel model, bool preventEdit = true, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference = null)
        {
            return new ReferenceViewModel(model.PgfType, removeReference, model.Target, model.CreatedDate, preventEdit);
        }

        public static ReferenceViewModel FromGGRfis(RelationshipEntityType type,IReferenceTarget target, DateTime createdAt, bool preventEdit = true, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference = null)
        {
            return new ReferenceViewModel(type, removeReference, target, createdAt, preventEdit);
        }

        /// <summary>
        /// Leaves CreatedAt unset. Only the dateless legacy factory reaches this constructor.
        /// </summary>
        private ReferenceViewModel(RelationshipEntityType? type, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference, IReferenceTarget target, bool preventEditMode = true)
        {
            ReferenceType = type;
            RemoveReference = removeReference;
            Target = target;
            PreventEditMode = preventEditMode;
        }

        /// <summary>
        /// Protected so the form-item subclass can reach it as well as the factories.
        /// </summary>
        protected ReferenceViewModel(RelationshipEntityType? type, ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> removeReference,
            IReferenceTarget target, DateTime createdAt, bool preventEditMode = true)
        {
            ReferenceType = type;
            RemoveReference = removeReference;
            Target = target;
            PreventEditMode = preventEditMode;
            CreatedAt = createdAt;
        }
    }
}
