/*
 * Wraps one field report as a grouped list item, placing it in the collapsed archived group when
 * archived and otherwise in the untitled group.
 */
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    using Resources = DordeTor.Localization.Resources;
    public class FormItemViewModel : BaseViewModel, IGroupedItem
    {
        public static readonly GroupInfo NonArchivedGroup = new GroupInfo(null, reversedPosition: 2);
        public static readonly GroupInfo ArchivedGroup = new GroupInfo(Resources.Archived, reversedPosition: 1) {IsExpanded = false};

        public FieldReport Form { get; }
        /// <summary>
        /// A null Form compares null against Archived, which is false, so it falls into
        /// NonArchivedGroup.
        /// </summary>
        public GroupInfo GroupInfo => Form?.Status == FieldReportStatus.Archived ? ArchivedGroup : NonArchivedGroup;
        public FormItemViewModel(FieldReport form)
        {
            Form = form;
        }
    }
}
