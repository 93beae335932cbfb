/*
 * A two-button dialog for creating a task, whose secondary button cancels while no task is set and
 * deletes the task once one is assigned. The injected delete callback decides whether the dialog
 * closes after a delete.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Dialogs;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class TaskDialogViewModel : DialogViewModelBase
    {
        [Reactive]
        public Punch Task { get; set; }

        public bool IsPlacingStamp { get; set; }

        public TaskDialogViewModel(Func<Punch, Task<bool>> deleteTaskFunc) : base("")
        {
            Title = Resources.DialogCreateTaskTitle;

            ButtonMode = DialogButtonMode.TwoButtons;

            PrimaryButtonText = Resources.Done;
            SecondaryButtonText = Resources.Cancel;
            // Closing is left to the secondary command, so a failed delete keeps the dialog open.
            SecondaryAutomaticallyClosesDialog = false;

            // Relabels the secondary button whenever Task changes: "Delete" when set, "Cancel"
            // when null.
            this.WhenAnyValue(x => x.Task).Subscribe(() => SecondaryButtonText = Task != null ? Resources.Delete : Resources.Cancel)
                .AddTo(disposables);

            // The secondary button is disabled while the primary command is executing.
            SecondaryCommand = ReactiveCommandEx.CreateFromTask(PrimaryCommand.IsExecuting.Select(x => !x), async () =>
            {
                if (Task == null)
                {
                    Close(DialogResult.Secondary);
                    return;
                }

                var result = await deleteTaskFunc(Task);
                // A false result leaves the dialog open with the task intact.
                if (result)
                {
                    Close(DialogResult.Secondary);
                }
            }, null);
        }

        /// <summary>
        /// Linking an existing task flips the secondary button to its delete behaviour.
        /// </summary>
        public void PlacingStamp(Punch linkedTask)
        {
            IsPlacingStamp = true;
            Task = linkedTask;
        }
    }
}
