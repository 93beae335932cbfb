/*
 * Puts folders and field reports into one sortable log list by wrapping either one in the same
 * item type. Each wrapper exposes NeedsReOrdering, an observable that signals when a value
 * affecting its place in the list may have changed. CompareTo puts folders above reports and
 * orders folders by reversed name. It orders two reports by the report's own comparison.
 */
using System;
using ReactiveUI;
using System.Reactive;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using Splat;


namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// A viewmodel wrapping Folder or a FieldReport, so they can both be logged in the same list.
    /// </summary>
    public class FieldReportLogItemViewModel : NotifyPropertyChanged, IComparable
    {
        public string? Uid { get; }
        public string? Name { get; }
        public FieldReport? FieldReport { get; }
        public bool IsFolder { get; }
        public IObservable<Unit> NeedsReOrdering { get; }

        public FieldReportLogItemViewModel(Folder folder)
        {
            Uid = folder.Uid;
            Name = folder.Name;
            IsFolder = true;
            // For a folder, only changes to this item's Name signal a re-sort.
            NeedsReOrdering = this.WhenAnyValue(x => x.Name).ToUnit();
        }

        public FieldReportLogItemViewModel(FieldReport report)
        {
            Uid = report.Uid;
            Name = report.FieldReportType.Name;
            IsFolder = false;
            FieldReport = report;

            // Fires whenever the report's update time, report date or report number changes, with
            // each value mapped to Unit.
            NeedsReOrdering = report.WhenAnyValue(
                x => x.UpdatedAt,
                x => x.ReportDate,
                x => x.ReportNumber).ToUnit();
        }

        public int CompareTo(object? other)
        {
            var otherNode = other as FieldReportLogItemViewModel;

            if (otherNode == null)
            {
                // A null or foreign object always sorts below this item.
                return 1;
            }

            var folderCompare = CompareFolders(otherNode);
            if (folderCompare != null)
            {
                return folderCompare.Value;
            }

            // CompareFolders returns null only when both items are reports, and each report
            // wrapper has FieldReport set, so the null-forgiving operator holds here.
            return FieldReport!.CompareTo(otherNode.FieldReport);
        }

        public int? CompareFolders(FieldReportLogItemViewModel? otherNode)
        {
            if (otherNode == null)
            {
                return 1;
            }

            // Sort folders above reports
            if (IsFolder && !otherNode.IsFolder)
            {
                return 1;
            }
            else if (!IsFolder && otherNode.IsFolder)
            {
                return -1;
            }
            else if (IsFolder)
            {
                // Compare by name, reversed because the log sorts from bottom to top
                return string.Compare(otherNode.Name, Name, StringComparison.InvariantCulture); 
            }

            return null;
        }

        /// <summary>
        /// Report items show their name, description, report date and update time, while folders
        /// show only their name, or an empty string if the name is null.
        /// </summary>
        public override string ToString() =>
            FieldReport != null ?
                $"{Name}:{FieldReport?.Description} - {FieldReport?.ReportDate} | {FieldReport?.UpdatedAt}" :
                Name ?? "";
    }
}
