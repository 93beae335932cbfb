/*
 * Holds mutable export options. Each flag is false until the caller sets it.
 */
using System;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.Events
{
    public class FieldReportExportEventArgs : EventArgs
    {
        public bool IncludePhotos { get; set; }
        public bool IncludeAttachments { get; set; }
        public bool IncludeSnapshots { get; set; }
        public bool IncludeTasks { get; set; }
    }
}
