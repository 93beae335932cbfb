/*
 * Describes one column that a task export can include, translating a TaskExportColumn value into
 * the fixed details the export screen needs for it. The constructor sets every detail once from
 * the column value: a localized header text, the sort orders offered for that column, and the sort
 * key sent for it. The only value that changes afterwards is IsSelected, a reactive flag that
 * tracks whether the column is included. IsSortable is taken from the caller and is not derived
 * from the sort orders.
 */
using DordeTor.Library.ViewModels.Detail.StaplePacks;
using DordeTor.Localization;
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;
using static DordeTor.Localization.Resources;

namespace DordeTor.Library.Feature.Collaboration.Tasks.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class CustomTaskExportColumnViewModel : BaseViewModel
    {
        /// <summary>
        /// Reactive so bound views see changes; it starts as true, so a new column begins included
        /// until it is deselected.
        /// </summary>
        [Reactive]
        public bool IsSelected { get; set; } = true;

        public TaskExportColumn Column { get; }
        public string ColumnName { get; }
        /// <summary>
        /// The order of the two entries is the order in which the options are listed; an empty
        /// array means the column offers no sort order.
        /// </summary>
        public TaskExportOrder[] SortOrderValues { get; }
        /// <summary>
        /// Stays null for every column whose case does not assign it, and is null for unknown
        /// columns.
        /// </summary>
        public string WireSortColumnName { get; }
        /// <summary>
        /// Set only from the constructor argument, which defaults to false; no case in the switch
        /// reads or changes it.
        /// </summary>
        public bool IsSortable { get; }

        public CustomTaskExportColumnViewModel(TaskExportColumn column, bool isSortable = false)
        {
            Column = column;
            IsSortable = isSortable;
            // Each case assigns all of its values together, so adding a TaskExportColumn value
            // needs its own case here; otherwise it falls to the default branch.
            switch (Column)
            {
                case TaskExportColumn.Sheet:
                    ColumnName = Sheet;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    // Columns that have no override send the string that ToEnumMemberString
                    // produces for the column value.
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Title:
                    ColumnName = Resources.Title;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Id:
                    ColumnName = IssueLogHeaderId;
                    SortOrderValues = new[] { TaskExportOrder.HighestToLowest, TaskExportOrder.LowestToHighest };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Status:
                    ColumnName = Resources.Status;
                    SortOrderValues = new[] { TaskExportOrder.OpenToClosed, TaskExportOrder.ClosedToOpen };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Stamp:
                    ColumnName = Stamp;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Type:
                    ColumnName = Resources.Type;
                    // Type, Watchers, CostImpact, ScheduleImpact and Description get an empty
                    // order list and no sort key.
                    SortOrderValues = new TaskExportOrder[0];
                    break;
                case TaskExportColumn.Assignees:
                    ColumnName = Resources.AssignedTo;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    // Assignees, DueDate, Location and LastUpdated send a fixed literal key in
                    // place of the enum-derived string.
                    WireSortColumnName = "assigned_to";
                    break;
                case TaskExportColumn.Watchers:
                    ColumnName = Resources.Watchers;
                    SortOrderValues = new TaskExportOrder[0];
                    break;
                case TaskExportColumn.StartDate:
                    ColumnName = Resources.StartDate;
                    SortOrderValues = new[] { TaskExportOrder.Ascending, TaskExportOrder.Descending };
                    break;
                case TaskExportColumn.DueDate:
                    ColumnName = DueDate;
                    SortOrderValues = new[] { TaskExportOrder.Ascending, TaskExportOrder.Descending };
                    WireSortColumnName = "due_at";
                    break;
                case TaskExportColumn.List:
                    ColumnName = Resources.List;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Location:
                    ColumnName = Location;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    WireSortColumnName = "room";
                    break;
                case TaskExportColumn.CostImpact:
                    ColumnName = CostImpact;
                    SortOrderValues = new TaskExportOrder[0];
                    break;
                case TaskExportColumn.ScheduleImpact:
                    ColumnName = ScheduleImpact;
                    SortOrderValues = new TaskExportOrder[0];
                    break;
                case TaskExportColumn.LastUpdated:
                    ColumnName = LastUpdated;
                    // LastUpdated offers recency orders, while the other date columns offer
                    // Ascending and Descending.
                    SortOrderValues = new[] { TaskExportOrder.MostRecentFirst, TaskExportOrder.MostRecentLast };
                    WireSortColumnName = "updated_on";
                    break;
                case TaskExportColumn.ClosedDate:
                    ColumnName = DateClosed;
                    SortOrderValues = new[] { TaskExportOrder.Ascending, TaskExportOrder.Descending };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.CreatedDate:
                    ColumnName = CreatedDate;
                    SortOrderValues = new[] { TaskExportOrder.Ascending, TaskExportOrder.Descending };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.RootCause:
                    ColumnName = PluralFormRootCauses1;
                    SortOrderValues = new[] { TaskExportOrder.AToZ, TaskExportOrder.ZToA };
                    WireSortColumnName = column.ToEnumMemberString();
                    break;
                case TaskExportColumn.Description:
                    ColumnName = Resources.Description;
                    SortOrderValues = new TaskExportOrder[0];
                    break;
                // An unrecognized column gets an empty name, no sort orders and a null sort key,
                // and does not throw.
                default:
                    ColumnName = "";
                    SortOrderValues = new TaskExportOrder[0];
                    break;
            }
        }
    }
}
