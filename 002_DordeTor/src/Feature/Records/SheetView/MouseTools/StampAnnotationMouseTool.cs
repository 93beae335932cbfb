/*
 * Places stamps with a fixed default size. Creation takes one of three paths. A registered
 * callback wraps creation in its own save action and supplies the task. A task that already has a
 * stamp first asks the user to confirm the move. Otherwise the inherited creation runs.
 * InitializeAnnotation builds the stamp. In Unrestricted mode it attaches a new open issue task
 * built from the toolbar's stamp definition. In PlaceStamp mode it removes the task's current
 * stamp, flags the task as stamp-based, fires an added or moved event and keeps the old stamp
 * colour. SetModeUnrestricted, SetTask and SetCallback set the mode state before the user clicks.
 */
using System;
using System.Threading.Tasks;
using DordeTor.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Events;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;
using DordeTor.Library.Primitives;
using DordeTor.Ui.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Color;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels.Annotations;

namespace DordeTor.Feature.Records.SheetView.MouseTools
{
    /// <summary>
    /// Places a stamp on a sheet. Unrestricted mode also creates a new task, while PlaceStamp mode
    /// attaches the stamp to an existing task and moves it if it already has one.
    /// </summary>
    [MouseTool(MouseToolType.Punch)]
    public class StampAnnotationMouseTool : AnnotationMouseTool
    {
        /// <summary>
        /// Task the stamp is attached to. It is null in Unrestricted mode until a callback supplies
        /// one.
        /// </summary>
        private Punch taskForSheetAssociation;
        private SheetEditMode mode;
        /// <summary>
        /// When set, creation goes through the callback's save action instead of the normal path.
        /// </summary>
        private PlaceStampCallback stampPlacedCallback;

        protected override double CalculateDefaultSize()
        {
            // The default size is always 200.
            return 200;
        }

        protected override async Task CreateAnnotation()
        {
            if (stampPlacedCallback != null) {
                // The callback decides when to save and provides the transaction and task. The
                // task is stored first, because InitializeAnnotation reads it. This path skips the
                // move confirmation.
                stampPlacedCallback.SaveAction(true, (transaction, task) => {
                    taskForSheetAssociation = task;
                    CreateAnnotation(transaction);
                });
                return;
            }

            // A null task counts as not stamp-based, so no confirmation is asked.
            if (taskForSheetAssociation?.IsStampBased ?? false)
            {
                var result = await GetMoveStampConfirmationDialog(1);
                // Declining the dialog creates nothing.
                if (!result) return;
            }

            await base.CreateAnnotation();
        }

        protected override Annotation InitializeAnnotation(IChangeTrackingTransaction tx, Sheet sheet, double initialZoom)
        {
            var stampGenerator = new StampGenerator(taskForSheetAssociation) {
                Color = Toolbar.ActiveColor.ToDordeTorColor(),
                InitialZoom = initialZoom
            };
            // Filled only in PlaceStamp mode and applied after the stamp exists.
            var shouldChangeVisibility = false;
            Color? oldColor = null;
            switch (mode) {
                case SheetEditMode.Unrestricted:
                    // New tasks are open issues created by the logged-in user. The title falls
                    // back to "_" when the stamp definition has no name.
                    var projectObjectGenerator = new PunchGenerator {
                        IsArchived = false,
                        IsDeleted = false,
                        Status = PunchStatus.Open,
                        CreatedByEmail = sheet.Project.DataModel.LoggedInUser.Email,
                        Title = Toolbar.ActiveStampDefinition.Name ?? "_",
                        Category = Toolbar.ActiveStampDefinition.Abbreviation,
                        // Default to pin
                        IsStampBased = true, 
                        TypeId = TaskType.Issue.ToEnumMemberString()
                    };
                    stampGenerator.PunchGenerator = projectObjectGenerator;
                    break;
                case SheetEditMode.PlaceStamp:
                    // PlaceStamp with no task creates nothing.
                    if (taskForSheetAssociation == null) return null;
                    // The new stamp's visibility is switched when the task had no stamp-based
                    // placement before or is a master task.
                    shouldChangeVisibility = !taskForSheetAssociation.IsStampBased || taskForSheetAssociation.IsMaster();
                    // Read before the removal below, so the new stamp can keep the previous
                    // colour.
                    oldColor = taskForSheetAssociation.ActiveStamp?.Color;
                    // Null means the task had no stamp yet. This selects the added event rather
                    // than the moved event.
                    var oldSheetUid = taskForSheetAssociation.ActiveStamp?.Sheet.Uid;
                    // The old stamp is removed in its own project edit, separate from tx.
                    taskForSheetAssociation.Project.Edit(removeTx => taskForSheetAssociation.RemoveActiveStamp(removeTx, Events, Library.Events.ApplicationArea.SheetView));
                    tx.Set(taskForSheetAssociation, x => x.IsStampBased, true);
                    if (oldSheetUid == null) 
                        Events.TaskStampAdded.Fire(TaskEditStampEventArgs.FromTask(Library.Events.ApplicationArea.SheetView, taskForSheetAssociation));
                    else Events.TaskStampMoved.Fire(TaskMoveStampEventArgs.FromTask(Library.Events.ApplicationArea.SheetView, taskForSheetAssociation, oldSheetUid));
                    break;
            }
            
            var stamp = (Stamp) stampGenerator.GenerateObject(tx, sheet.Project, sheet);
            // Visibility changes only when the stamp allows pushing to master.
            if (shouldChangeVisibility && stamp.IsActionAllowed(AnnotationActions.PushMaster))
            {
                stamp.ChangeVisibility(tx);
            }

            // Restores the previous stamp's colour when it differs from the toolbar colour that
            // the generator used.
            if (oldColor != null && oldColor != stamp.Color) {
                tx.Set(stamp, x => x.Color, oldColor);
            }

            // The creation event is fired only for the new task made in Unrestricted mode.
            if (mode == SheetEditMode.Unrestricted) {
                Events.EntityCreated.Fire(stamp.Punch, Library.Events.ApplicationArea.SheetView, Toolbar.IsToolLocked,
                    Library.Events.EntityCreationSource.Sheet, sheet.Uid);
            }
            
            return stamp;
        }

        public void SetModeUnrestricted()
        {
            // The task and callback are cleared, so every stamp made afterwards gets a new task.
            mode = SheetEditMode.Unrestricted;
            taskForSheetAssociation = null;
            stampPlacedCallback = null;
        }

        /// <summary>
        /// Setting a task or a callback switches to PlaceStamp mode; only SetModeUnrestricted
        /// switches back.
        /// </summary>
        public void SetTask(Punch task)
        {
            mode = SheetEditMode.PlaceStamp;
            taskForSheetAssociation = task;
            stampPlacedCallback = null;
        }

        public void SetCallback(PlaceStampCallback stampPlacedCallback)
        {
            // Unlike SetTask, the current task is kept here, and the callback replaces it when it
            // saves.
            mode = SheetEditMode.PlaceStamp;
            this.stampPlacedCallback = stampPlacedCallback;
        }
    }
}
