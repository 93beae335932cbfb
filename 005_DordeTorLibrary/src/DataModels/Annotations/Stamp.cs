using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Analytics;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils.Color;
using DordeTor.Library.Utils;

namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    /// <summary>
    /// A stamp is simply a representation of a <see cref="Punch"/> that is displayed on a sheet
    /// </summary>
    public class Stamp : Annotation
    {
        /// <summary>
        /// The absolute radius.
        /// </summary>
        public const double AbsoluteRadius = 15;

        /// <summary>
        /// The absolute font size.
        /// </summary>
        public const int AbsoluteFontSize = 14;

        /// <summary>
        /// Backing field for the obsolete Text property, kept so that older pending database
        /// changes still load.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private String text;

        private EntityReference<Stamp, Project, Punch> punch;

        /// <summary>
        /// Construct a stamp that is bound to <paramref name="project"/>
        /// </summary>
        /// <param name="project"></param>
        public Stamp(Project project) : base(project)
        {
            // The reference is paired with the task's Stamps collection, so setting Punch also
            // keeps that collection in step.
            punch = new EntityReference<Stamp, Project, Punch>(this, x => x.Stamps);
        }

        /// <summary>
        /// Stamp text.
        /// </summary>
        [WireProperty("Text")]
        [DbProperty("Text")]
        [AnalyticField(TaskField.Text)]
        [Obsolete("This is no longer used but it must remain in case there are any outstanding changes in the database from a previous version of the app", true)]
        public String Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// Stamp's punch
        /// </summary>
        [DbProperty("PunchId")]
        [WireProperty("PunchId")]
        public Punch Punch
        {
            get { return punch.Value; }
            set { punch.Value = value; }
        }

        /// <summary>
        /// Stamp's color.
        /// </summary>
        [AnalyticField(TaskField.Color)]
        [WireProperty("HexColor")]
        public override Color Color { get => base.Color; set => base.Color = value; }

        /// <summary>
        /// Indicates whether the stamp's radius may be changed (during load/save or by code).
        /// </summary>
        public override bool CanResize
        {
            get
            {
                // Stamps are always drawn at AbsoluteRadius, so neither loading nor code can
                // change their size.
                return false;
            }
        }

        /// <summary>
        /// Gets the name of the type of markup the stamp represents.
        /// </summary>
        /// <value>The annotation type name.</value>
        public override String AnnotationTypeName
        {
            get { return Resources.MarkupTypeStamp; }
        }

        /// <summary>
        /// Accepts the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void Accept(IAnnotationVisitor visitor)
        {
            visitor.VisitStamp(this);
        }

        /// <summary>
        /// Checks if the user has made a change which will cause the stamp to be removed 
        /// (e.g. removing their email from the assignees list when the stamp is marked as personal)
        /// and the user needs to be confirmed.
        /// </summary>
        /// <returns>True if confirmation needed, False otherwise</returns>
        public override bool ChangeVisibilityWillCauseRemove()
        {
            bool shouldConfirm = false;

            // Being an assignee or a watcher both count; users are compared by Uid here, while the
            // creator check below compares email.
            bool isWatcherOrAssignee = this.Punch.Assignees.Concat(this.Punch.Watchers).Select(x => x.Uid).Contains(Project.DataModel.LoggedInUser.Uid);
            var currentVisibility = IsMasterAnnotation ? AnnotationVisibility.Master : AnnotationVisibility.User;
            bool createdByUser = Punch.CreatedByEmail == Project.DataModel.LoggedInUser.Email;

            // Confirmation is asked only for a user-level (non-master) stamp that the logged-in
            // user neither created nor is assigned to or watching, since the change would hide it
            // from them.
            if (currentVisibility == AnnotationVisibility.User && !createdByUser && !isWatcherOrAssignee)
            {
                shouldConfirm = true;
            }

            return shouldConfirm;
        }

        /// <summary>
        /// Called when the object has been removed from the data set.
        /// </summary>
        protected override void OnRemoved(IChangeTrackingTransaction tx)
        {

            base.OnRemoved(tx);
            Punch task = Punch;
            // Read the task before clearing the reference, because setting Punch to null inside
            // the transaction detaches this stamp and the task is still needed for the checks
            // below.
            tx.Set<Stamp, Punch>(this, x => x.Punch, null);

            // Delete the task only when it is stamp based, has no stamps left, is not already
            // being deleted in this transaction, and is not being archived in this transaction;
            // archiving takes the last stamp off a task but must leave the task in place.
            if (task.IsStampBased && task.Stamps.Count == 0 &&
                // Prevent the task from being removed if it's also being archived
                !tx.ChangeSet.Changes.Any(x => x.Target == task && x.ChangeType == ChangeType.Delete) &&
                (!task.IsArchived || !tx.ChangeSet.Changes.Any(change => change.Target == task && change.Property == typeof(Punch).GetProperty("IsArchived") && Convert.ToBoolean(change.NewValue))))
            {
                // Take the task out of the project's collection before deleting it, within the
                // same transaction, so both changes are committed together.
                tx.Remove(Project, x => x.Punches, task);
                tx.Delete(task);
            }
        }

        /// <summary>
        /// Changes the assignees for associated punch.
        /// </summary>
        /// <param name="tx"></param>
        /// <param name="assignees"></param>
        public void ChangeAssignees(ChangeTrackingTransaction tx, IAssignableObject[] assignees)
        {
            Punch.ChangeAssignees(tx, assignees);
        }

        /// <summary>
        /// Changes the watchers for associated punch.
        /// </summary>
        /// <param name="tx"></param>
        /// <param name="watchers"></param>
        public void ChangeWatchers(ChangeTrackingTransaction tx, IAssignableObject[] watchers)
        {
            Punch.ChangeWatchers(tx, watchers);
        }

        ///<inheritdoc/>
        protected override ProjectObjectGenerator GetObjectGenerator()
        {
            return new StampGenerator(null);
        }

        ///<inheritdoc/>
        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);
            // This cast relies on the generator passed in here coming from GetObjectGenerator,
            // which always builds a StampGenerator.
            var gen = (StampGenerator)generator;
            // Copying a stamp copies its task as well, keyed to the source sheet, so the new stamp
            // gets its own task and does not share the original one.
            gen.PunchGenerator = (PunchGenerator)Punch.Copy(generator.CopiedFromSheetUid);
        }
    }
}
