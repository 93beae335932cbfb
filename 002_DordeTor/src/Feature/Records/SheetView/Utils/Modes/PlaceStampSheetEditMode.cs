/*
 * Sheet edit mode for placing a single stamp. It disables the menu bar, versions combobox, related
 * links and image context menu, and it requires confirmation before closing. The task constructor
 * picks the punch definition whose abbreviation matches the task's category, otherwise the
 * project's first one, and rolls back on placement. The callback constructor wraps the caller's
 * callback so that a save also lifts the confirmation and runs the close command.
 * SetModeInAnnotationManager wires all of this into the annotation manager's stamp tool, and
 * OnClose asks before closing.
 */
using DordeTor.Feature.Records.SheetView.MouseTools;
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using System.Windows.Input;
using DordeTor.Library.DataModels;
using System.Linq;
using DordeTor.Dialogs;
using DordeTor.Utils;
using System;

namespace DordeTor.Feature.Records.SheetView.Utils.Modes
{
    public class PlaceStampSheetEditMode: BaseSheetEditMode
    {
        private readonly Punch task;
        private readonly Library.Utils.PlaceStampCallback stampPlacedCallback;
        private readonly PunchDefinition stampDefinition;
        private readonly ICommand closeSheetCommand;
        /// <summary>
        /// Dialog factory assigned in InitializeVariables. OnClose awaits its result.
        /// </summary>
        private Func<System.Threading.Tasks.Task<bool>> confirmCloseScreen;
        
        /// <summary>
        /// When placement stamps are invoked upon task creation from a sheet,
        /// for a given category, we still want to point to the default stamp reference.
        /// This constructor allows us find the right punch definition from punch category
        /// and use it as the stamp reference.
        /// </summary>
        public PlaceStampSheetEditMode(Punch task) {
            this.task = task;
            // If task is null, both alternatives are null, so stampDefinition ends up null.
            stampDefinition = task?.Project.PunchDefinitions.FirstOrDefault(x => x.Abbreviation == this.task.Category) ?? task?.Project.PunchDefinitions[0];
            // Only this constructor sets rollback on placement.
            RollbackOnPlaceAnnotation = true;
            InitializeVariables();
        }

        public PlaceStampSheetEditMode(PunchDefinition stampDefinition, Library.Utils.PlaceStampCallback stampPlacedCallback, ICommand closeSheetCommand)
        {
            this.stampPlacedCallback = stampPlacedCallback;
            this.stampDefinition = stampDefinition;
            this.closeSheetCommand = closeSheetCommand;
            InitializeVariables();
        }

        private void InitializeVariables()
        {
            Mode = Library.Utils.SheetEditMode.PlaceStamp;
            MenuBarEnabled = false;
            VersonsComboboxEnabled = false;
            RelatedLinksEnabled = false;
            SheetImageContextMenuEnabled = false;
            // Close stays guarded until a wrapped save runs.
            CloseNeedsConfirmation = true;
            confirmCloseScreen = async () => await DialogHelper.ConfirmCancelSheetAssociation();
            Toast = Localization.Resources.AddTaskToSheetToast;
        }
        
        public override void SetModeInAnnotationManager(IAnnotationManager annotationManager)
        {
            StampAnnotationMouseTool stampAnnotationMouseTool = annotationManager.SetEditModeStampPlacement(stampDefinition);
            if(task != null)
            {
                stampAnnotationMouseTool.SetTask(task); 
            }
           
            // The caller's SaveAction is forwarded first. The confirmation flag is then cleared
            // before the close command runs, so the OnClose that command triggers returns true
            // without asking.
            if(stampPlacedCallback != null){
                var newCallback = new Library.Utils.PlaceStampCallback(){
                    MoveCount = stampPlacedCallback.MoveCount,
                    SaveAction = (placed, saveAction) => {
                        stampPlacedCallback.SaveAction(placed,saveAction);
                        CloseNeedsConfirmation = false;
                        closeSheetCommand?.SafeExecute(null);
                    }
                };
                stampAnnotationMouseTool.SetCallback(newCallback);
            }
        }

        /// <summary>
        /// Re-enables the toolbar's stamp button.
        /// </summary>
        public override void Rollback(ToolbarControl toolbar)
        {
            toolbar.stampButton.IsEnabled = true;
        }

        public override async System.Threading.Tasks.Task<bool> OnClose() {
            // When the user confirms, SaveAction(false, null) tells the caller nothing was placed
            // and the sheet may close. Declining returns false, which keeps the sheet open.
            if (CloseNeedsConfirmation) {
                var confirmedClose = await confirmCloseScreen?.Invoke();
                if (confirmedClose) {
                    stampPlacedCallback?.SaveAction?.Invoke(false, null);
                    return true;
                }
                return false;
            } else {
                return true;
            }
        }
    }
}
