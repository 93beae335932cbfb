/*
 * Describes one column offered in a custom workflow RFI export: which column it is, its position,
 * whether it is selected, a localized display name and the sort orders it permits. The constructor
 * fixes the column, name and sort orders once. Position and IsSelected stay writable and, through
 * the Reactive attribute, raise change notifications for bound views. The DataMember names give
 * the serialized keys, and Equals compares two columns by their current selection and position as
 * well as by their identity.
 */
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;
using System.Runtime.Serialization;
using Resources = DordeTor.Localization.Resources;

namespace DordeTor.Library.Feature.Controls.WorkflowRFIs
{
    using Resources = DordeTor.Localization.Resources;
    public class CustomRfiExportColumnViewModel : BaseViewModel
    {
        /// <summary>
        /// The constructor stores the position as given, so a caller that passes no position gets
        /// -1 here.
        /// </summary>
        [Reactive]
        [DataMember(Name = "position")]
        public int Position { get; set; }

        /// <summary>
        /// Defaults to true when the constructor is called without a value.
        /// </summary>
        [Reactive]
        [DataMember(Name = "is_selected")]
        public bool IsSelected { get; set; }

        /// <summary>
        /// Set only in the constructor, where it decides the display name and the sort orders.
        /// </summary>
        [DataMember(Name = "column")]
        public WorkflowRfiExportColumn Column { get; }

        [DataMember(Name = "column_name")]
        public string ColumnName { get; }

        /// <summary>
        /// Chosen in the constructor by the kind of data in the column: two entries for every
        /// column named in the switch, and none for any other value.
        /// </summary>
        [DataMember(Name = "order_values")]
        public WorkflowRfiExportOrder[] SortOrderValues { get; }

        public CustomRfiExportColumnViewModel(
            WorkflowRfiExportColumn column,
            int position = -1,
            bool isSelected = true)
        {
            Column = column;
            // Position and IsSelected go through their setters, while Column, ColumnName and
            // SortOrderValues are get-only and can be assigned only here.
            Position = position;
            IsSelected = isSelected;

            // Name-like and free-text columns get AtoZ and ZtoA, while Number, Status,
            // SheetLocations and the date columns get Ascending and Descending. For example, Title
            // yields the localized Title text and { AtoZ, ZtoA }.
            switch (Column)
            {
                // Number is the only column that lists Descending before Ascending.
                case WorkflowRfiExportColumn.Number:
                    ColumnName = Resources.Number;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Descending, WorkflowRfiExportOrder.Ascending };
                    break;
                case WorkflowRfiExportColumn.Title:
                    ColumnName = Resources.Title;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.Status:
                    ColumnName = Resources.Status;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.BallInCourt:
                    ColumnName = Resources.BallInCourt;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.Submitter:
                    ColumnName = Resources.Submitter;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.Manager:
                    ColumnName = Resources.Manager;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.Reviewer:
                    ColumnName = Resources.Reviewer;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.QuestionDraftedBy:
                    ColumnName = Resources.QuestionDraftedBy;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.QuestionDraftedDate:
                    ColumnName = Resources.QuestionDraftedDate;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.QuestionReviewedBy:
                    ColumnName = Resources.QuestionReviewedBy;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.QuestionReviewedDate:
                    ColumnName = Resources.QuestionReviewedDate;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                // DueDate is shown with the AnswerDueDate text, so its display name differs from
                // the enum member.
                case WorkflowRfiExportColumn.DueDate:
                    ColumnName = Resources.AnswerDueDate;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.AnsweredDate:
                    ColumnName = Resources.AnsweredDate;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.AnsweredBy:
                    ColumnName = Resources.AnsweredBy;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.DistributedDate:
                    ColumnName = Resources.DistributedDate;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.DistributedBy:
                    ColumnName = Resources.DistributedBy;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.LastActivity:
                    ColumnName = Resources.LastActivity;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.SheetLocations:
                    ColumnName = Resources.SheetLocations;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.Ascending, WorkflowRfiExportOrder.Descending };
                    break;
                case WorkflowRfiExportColumn.QuestionContent:
                    ColumnName = Resources.QuestionContent;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.AnswerContent:
                    ColumnName = Resources.AnswerContent;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                case WorkflowRfiExportColumn.Watchers:
                    ColumnName = Resources.Watchers;
                    SortOrderValues = new[] { WorkflowRfiExportOrder.AtoZ, WorkflowRfiExportOrder.ZtoA };
                    break;
                // An enum value with no case here gets an empty name and an empty sort-order array
                // rather than null, so callers can still read both.
                default:
                    ColumnName = "";
                    SortOrderValues = new WorkflowRfiExportOrder[] { };
                    break;
            }
        }

        /// <summary>
        /// Two view models are equal when selection, position, display name and column all match.
        /// SortOrderValues are not compared. Because IsSelected and Position can change, the result
        /// for the same pair of objects can change after edits. For example, two selected Title
        /// columns at position 2 compare equal, but unselecting one makes them unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            // Any object that is not this view model type, including null, is unequal.
            if (other is CustomRfiExportColumnViewModel otherVm == false)
            {
                return false;
            }

            return otherVm.IsSelected == this.IsSelected
                && otherVm.Position == this.Position
                && otherVm.ColumnName == this.ColumnName
                && otherVm.Column == this.Column;
        }
    }
}
