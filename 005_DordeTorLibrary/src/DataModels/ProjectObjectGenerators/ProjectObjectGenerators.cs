/*
 * Turns a serializable generator into a project object inside a change-tracking transaction, and
 * defines the generator for punches. GenerateObject asks the subclass to create the object and
 * runs OnGenerate to set its fields. It also registers OnPostGenerate to run when the transaction
 * is submitted, which is where subclasses build dependent objects in a later edit. The paste
 * overload first lets OnPaste reposition the generator and is allowed only for generators built
 * from a copy. PunchGenerator writes its stored fields onto a new punch and adds it to the
 * project.
 */
using System;
using System.Runtime.Serialization;
using DordeTor.Library.Primitives;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    [DataContract(Name = "ProjectObjectGenerator")]
    public abstract class ProjectObjectGenerator
    {

        /// <summary>
        /// Subclasses return a new object of their type; OnGenerate fills it afterwards.
        /// </summary>
        protected abstract ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project);

        /// <summary>
        /// True when this generator was built from copied content; it gates paste and makes
        /// subclasses check required fields.
        /// </summary>
        [DataMember]
        public bool FromCopy { get; set; }
        [DataMember]
        public string CopiedFromProjectUid { get; set; }
        [DataMember]
        public string CopiedFromSheetUid { get; set; }

        /// <summary>
        /// OnPaste adjusts the generator from the paste point and scale before generation, so the
        /// created object uses the adjusted values.
        /// </summary>
        public ProjectObject GenerateObject(IChangeTrackingTransaction tx, Project project, Sheet sheet, PointD pastePoint, double currentScale)
        {
            if (!this.FromCopy)
            {
                throw new NotSupportedException("Unable to generate object for paste. This generator was not generated from a copy.");
            }

            this.OnPaste(pastePoint, currentScale);
            return this.GenerateObject(tx, project, sheet);
        }

        public virtual ProjectObject GenerateObject(IChangeTrackingTransaction tx, Project project, Sheet sheet)
        {
            ProjectObject newProjectObject = CreateObject(tx, project);

            OnGenerate(tx, sheet, newProjectObject);

            // Deferred until submission, so post-generation work runs after this transaction's
            // changes are submitted; each call adds one more handler.
            tx.Submitted += (_, __) => OnPostGenerate(project, sheet);

            return newProjectObject;
        }

        public virtual string PrefilledGuid { get; set; }

        protected virtual void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            // A prefilled value keeps a known uid; otherwise each generation gets a fresh GUID.
            string uid = PrefilledGuid ?? Guid.NewGuid().ToString();
            tx.Set(projectObject, x => x.Uid, uid);
        }

        protected virtual void OnPaste(PointD pastePoint, double currentScale)
        {
            // Do nothing
        }

        protected virtual void OnPostGenerate(Project project, Sheet sheet)
        {
            // Do nothing
        }
    }

    public class PunchGenerator : ProjectObjectGenerator
    {
        [DataMember]
        public bool IsArchived { get; set; }
        [DataMember]
        public string ArchivedBy { get; set; }
        [DataMember]
        public string AssignedTo { get; set; }
        [DataMember]
        public string Assignees { get; set; }
        [DataMember]
        public string Watchers { get; set; }
        [DataMember]
        public DateTime CreatedDate { get; set; }
        [DataMember]
        public DateTime UserCreatedDate { get; set; }
        [DataMember]
        public string CreatedByEmail { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
        [DataMember]
        public string DeletedBy { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Room { get; set; }
        [DataMember]
        public PunchStatus Status { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public DateTime UpdatedDate { get; set; }
        [DataMember]
        public bool HasCostImpact { get; set; }
        [DataMember]
        public bool HasScheduleImpact { get; set; }
        [DataMember]
        public double? CostImpactDollars { get; set; }
        [DataMember]
        public long? ScheduleImpactMilliseconds { get; set; }
        [DataMember]
        public DateTime? StartDate { get; set; }
        [DataMember]
        public DateTime? DueDate { get; set; }
        [DataMember]
        public DateTime ? ClosedDate { get; set; }
        /// <summary>
        /// Not used by OnGenerate; StampGenerator reads it after submission to create the punch's
        /// photos.
        /// </summary>
        [DataMember]
        public List<PhotoGenerator> PhotoGenerators { get; set; }
        [DataMember]
        public string TaskListUid { get; set; }
        [DataMember]
        public string TypeId { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public bool IsStampBased { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project)
        {
            return tx.Create<Punch>(project);
        }

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            // The project comes from the created punch; it supplies the logged-in user's email and
            // the lookup for copied entities.
            var punch = (Punch)projectObject;
            var project = punch.Project;

            // All punches have a title, so check its there
            if (FromCopy)
            {
                Argument.NotNull(Title, nameof(Title));
            }

            // A single timestamp fills every creation and update field, taken now in UTC rather
            // than from the generator's stored dates, so a copy looks newly created.
            var now = DateTime.UtcNow;
            tx.Set(punch, x => x.CreatedDate, now);
            tx.Set(punch, x => x.UserCreatedDate, now);
            tx.Set(punch, x => x.CreatedByEmail, project.DataModel.LoggedInUser.Email);
            tx.Set(punch, x => x.UpdatedDate, now);
            tx.Set(punch, x => x.IsArchived, IsArchived);
            tx.Set(punch, x => x.ArchivedBy, ArchivedBy);
            tx.Set(punch, x => x.IsDeleted, IsDeleted);
            tx.Set(punch, x => x.DeletedBy, DeletedBy);
            tx.Set(punch, x => x.Description, Description);
            tx.Set(punch, x => x.Room, Room);
            tx.Set(punch, x => x.Status, Status);
            tx.Set(punch, x => x.Title, Title);
            tx.Set(punch, x => x.HasCostImpact, HasCostImpact);
            tx.Set(punch, x => x.HasScheduleImpact, HasScheduleImpact);
            tx.Set(punch, x => x.CostImpactDollars, CostImpactDollars);
            tx.Set(punch, x => x.ScheduleImpactMilliseconds, ScheduleImpactMilliseconds);
            tx.Set(punch, x => x.DueDate, DueDate);
            tx.Set(punch, x => x.Category, Category);
            tx.Set(punch, x => x.TypeId, TypeId);
            tx.Set(punch, x => x.StartDate, StartDate);
            tx.Set(punch, x => x.IsStampBased, IsStampBased);

            // A copied punch that was closed is closed now; otherwise the stored value is kept.
            // For example, FromCopy with ClosedDate set gives now, FromCopy with null gives null,
            // and a non-copy keeps its own date.
            DateTime? closedDate = ClosedDate.HasValue && FromCopy ? now : ClosedDate;
            tx.Set(punch, x => x.ClosedDate, closedDate);


            // Assignees, watchers and the task list are resolved by uid within this project, so
            // they are restored only when pasting into the project the punch was copied from.
            if (CopiedFromProjectUid == project.Uid)
            {
                var assignees = Assignees.GetEntitiesFromJson(project).ToArray();
                var watchers = Watchers.GetEntitiesFromJson(project).ToArray();
                punch.ChangeAssigneesAndWatchers(tx, assignees, watchers);

                // With no task list uid, IssueList is left unset.
                if (TaskListUid != null)
                {
                    tx.Set(punch, x => x.IssueList, project.GetObjectByUid(TaskListUid));
                }
            }

            // The punch is added to the project's punch list last, after all fields are set.
            tx.Add(project, x => x.Punches, punch);
        }
    }
}
