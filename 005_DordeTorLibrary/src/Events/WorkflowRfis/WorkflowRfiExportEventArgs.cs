using System.Collections.Generic;
using DordeTor.Library.Feature.Controls.WorkflowRFIs;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Events.WorkflowRfis
{
    /// <summary>
    /// The event args for a <see cref="ExportWorkflowRfisEvent" />
    /// </summary>
    public class WorkflowRfiExportEventArgs : WorkflowRfiBaseEventArgs
    {
        /// <summary>
        ///   The number of items that are being exported
        /// </summary>
        public int Count { get; set; }
        
        /// <summary>
        ///   Related to workflowRFIs restructure. The file type is csv or xls.
        /// </summary>
        public StaplePackFileTypes FileFormat { get; set; }
        
        /// <summary>
        ///  If this export is for the default exports
        /// </summary>
        public bool IsDefault { get; set; }
        
        /// <summary>
        /// If project info is included in the export
        /// </summary>
        public bool IncludesProjectInfo { get; set; }
        
        /// <summary>
        /// If the project logo is included in the export
        /// </summary>
        public bool IncludesProjectLogo { get; set; }
        
        /// <summary>
        /// Columns with their appropriate indices
        /// </summary>
        public Dictionary<WorkflowRfiExportColumn, int> ColumnIndices { get; set; }
        
        /// <summary>
        /// The column the export sorting is grouped by
        /// </summary>
        public WorkflowRfiExportColumn SortByColumn { get; set; }
        
        /// <summary>
        /// The sort order used in the export
        /// </summary>
        public WorkflowRfiExportOrder OrderValue { get; set; }

    }
}
