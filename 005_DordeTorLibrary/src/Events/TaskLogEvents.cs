/*
 * Defines args for task log edits and for failed edits; the failed form splits failures into edit,
 * status and close permission counts.
 */
namespace DordeTor.Library.Events
{
    public class TaskLogEditEventArgs : ITaskLogEditEventArgs
    {
        public int NumberSelected { get; }

        public int NumberEdited { get; }

        public TaskLogEditAction[] Edit { get; }

        public TaskLogEditField[] Field { get; }

        /// <summary>
        /// Both arrays are stored by reference, so later changes to them show through Edit and
        /// Field.
        /// </summary>
        public TaskLogEditEventArgs(int numberSelected, int numberEdited, TaskLogEditAction[] edits, TaskLogEditField[] fields)
        {
            NumberSelected = numberSelected;
            NumberEdited = numberEdited;
            Edit = edits;
            Field = fields;
        }
    }

    public class TaskLogEditFailedEventArgs : ITaskLogEditFailedEventArgs
    {
        public int NumberSelected { get; }

        public int NumberFailed { get; }

        public int NumberEditPermissionFailed { get; }

        public int NumberStatusPermissionFailed {get;}

        public int NumberClosePermissionFailed { get; }

        public TaskLogEditAction[] FailedEdits { get; }

        public TaskLogEditField[] FailedFields { get; }

        /// <summary>
        /// Takes a single failed action but exposes an array: failedEdits X becomes FailedEdits
        /// [X], while failedFields is stored as given. The totalSelected parameter fills
        /// NumberSelected.
        /// </summary>
        public TaskLogEditFailedEventArgs(int totalSelected, int numberFailed, int numberEditPermissionFailed,
            int numberStatusPermissionFailed, int numberClosePermissionFailed, TaskLogEditAction failedEdits, TaskLogEditField[] failedFields)
        {
            NumberSelected = totalSelected;
            NumberFailed = numberFailed;
            NumberEditPermissionFailed = numberEditPermissionFailed;
            NumberStatusPermissionFailed = numberStatusPermissionFailed;
            NumberClosePermissionFailed = numberClosePermissionFailed;
            FailedEdits = new[] { failedEdits };
            FailedFields = failedFields;
        }
    }
}
